using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 报警联动具体动作
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Action")]
    public class AlarmLinkageActionEntity : EntityBase
    {
        /// <summary>
        /// 动作类型
        /// </summary>
        [XmlElement(ElementName = "ActionType")]
        public ActionTypeEnum ActionType { get; set; }

        /// <summary> 
        /// 联动全局参数 
        /// </summary>
        [XmlElement(ElementName = "GlobalParam")]
        public String GlobalParam { get; set; }

        /// <summary> 
        /// 联动动作分支
        /// </summary>
        [XmlElement(ElementName = "ActionBranch")]
        public AlarmLinkageBranchEnum ActionBranch { get; set; }

        /// <summary> 
        /// 设备列表 
        /// </summary>
        [XmlArray(ElementName = "DevList")]
        [XmlArrayItem(ElementName = "DevInfo")]
        public List<DevCurtInfo> DevList { get; set; }

        /// <summary> 
        /// 角色用户列表 
        /// </summary>
        [XmlArray(ElementName = "UserList")]
        [XmlArrayItem(ElementName = "UserInfo")]
        public List<UserCurtInfo> UserList { get; set; }

    }

    /// <summary>
    ///  联动动作设备简要信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "DevInfo")]
    public class DevCurtInfo
    {
        /// <summary> 
        /// 设备编码 
        /// </summary>
        [XmlElement(ElementName = "DevCode")]
        public String DevCode { get; set; }
        /// <summary> 
        /// 参数值
        /// </summary>
        [XmlElement(ElementName = "Param")]
        public String Param { get; set; }

        /// <summary> 
        /// 设备名称 （前端用、非联动规则xml属性） 
        /// </summary>
        [XmlIgnore]
        public String DevName { get; set; }
    }
}
