/*
 * Two-state flags, each mapping 1 and 0 to the XML text "1" and "0", so the XML digit equals the
 * int value.
 */
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// AlarmResult compares HasConfirm and NeedConfirm with (int)Exists, so Exists must stay 1.
    /// </summary>
    public enum ExistsRecordEnum
    {
        /// <summary>
        /// 存在
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Exists = 1,
        /// <summary>
        /// 不存在
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnExists = 0,
    }
    /// <summary>
    /// Commission is 1 and UnCommission is 0, so an unassigned field is UnCommission.
    /// </summary>
    public enum CommissionAlramEnum
    {
        /// <summary>
        /// 已经撤防
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Commission = 1,
        /// <summary>
        /// 没有撤防
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnCommission = 0
    }
    /// <summary>
    /// Confirm is 1, and 0, the default, reads as UnConfirm.
    /// </summary>
    public enum AlarmConfirmEnum
    {
        /// <summary>
        /// 已经确认
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Confirm = 1,
        /// <summary>
        /// 没有确认
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnConfirm = 0
    }
    /// <summary>
    /// Revoke is 1, and the default 0 reads as UnRevoke.
    /// </summary>
    public enum AlarmRevokeEnum
    {
        /// <summary>
        /// 已经撤销
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        Revoke = 1,
        /// <summary>
        /// 没有撤销
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnRevoke = 0
    }
    /// <summary>
    /// The XML text still follows the values: "1" for HasOff and "0" for UnOff.
    /// </summary>
    public enum IsOffEnum
    {
        [System.Xml.Serialization.XmlEnum("1")]
        HasOff = 1,
        [System.Xml.Serialization.XmlEnum("0")]
        UnOff = 0
    }
    /// <summary>
    /// NeedConfirm is 1 and written "1"; the default is UnNeedConfirm.
    /// </summary>
    public enum NeedConfirmDescEnum
    {
        /// <summary>
        /// 需要确认描述
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        NeedConfirm = 1,
        /// <summary>
        /// 不需要确认描述
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        UnNeedConfirm = 0
    }
    /// <summary>
    /// AlarmResult exposes this type through a property marked XmlIgnore, so these XML texts don't
    /// apply there.
    /// </summary>
    public enum MAUAlarmEnum
    {
        /// <summary>
        /// 是否MAU触发的告警
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        IsMAUAlarm = 1,
        /// <summary>
        /// 不是MAU触发的告警
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        NotMAUAlarm = 0
    }
}
