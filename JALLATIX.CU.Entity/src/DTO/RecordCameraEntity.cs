/*
 * Holds one camera's identity, owning device, NVR and domain codes, display data and capability
 * flags. Equality is defined by five members only: CameraCode, CameraName, NvrCode,
 * IsSupportWaterMark and IsExDomain. GetHashCode combines the same five, so instances behave
 * consistently as keys in hash-based collections and in list lookups.
 */
using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 摄像机数据
    /// 
    /// 应用场景：
    ///     1. 录像策略设置时，选择摄像机时，展现摄像机列表
    ///     2. 查询录像状态，筛选摄像机
    /// 
    /// 数据库对应表：HJ_CAMERA TABLE
    /// 
    /// </summary>
    public class RecordCameraEntity 
    {
        /// <summary>
        /// These fields stay null until set. Of them, only m_cameraCode, m_cameraName and m_nvrCode
        /// take part in Equals and GetHashCode.
        /// </summary>
        private string m_mainDevCode;
        private string m_cameraCode;
        private string m_cameraName;
        private string m_isShadowDev;
        private string m_nvrCode;
        private string m_domainCode;
        private string m_deviceModelType;
        private string m_devProtocolType;

        public string MainDevCode
        {
            get { return m_mainDevCode; }
            set { m_mainDevCode = value; }
        }

        /// <summary>
        /// 摄像机编号
        /// </summary>
        public string CameraCode
        {
            get { return m_cameraCode; }
            set { m_cameraCode = value; }
        }

        /// <summary>
        /// 摄像机名称
        /// </summary>
        public string CameraName
        {
            get { return m_cameraName; }
            set { m_cameraName = value; }
        }

        /// <summary>
        /// 是否为前置机下的非本级平台设备 SYS(下级平台)-注意必须传入字符串
        /// </summary>
        public string IsShadowDev
        {
            get { return m_isShadowDev; }
            set { m_isShadowDev = value; }
        }

        /// <summary>
        /// NVR编号
        /// </summary>
        public string NvrCode
        {
            get { return m_nvrCode; }
            set { m_nvrCode = value; }
        }

        /// <summary>
        /// 域编号
        /// </summary>
        public string DomainCode
        {
            get { return m_domainCode; }
            set { m_domainCode = value; }
        }

        /// <summary>
        /// 设备模型类型（前端使用不进行数据库存储 ）
        /// </summary>
        public string DevModelType
        {
            get { return m_deviceModelType; }
            set { m_deviceModelType = value; }
        }

        /// <summary>
        /// 设备协议类型（前端使用不进行数据库存储）
        /// </summary>
        public string DevProtocolType
        {
            get { return m_devProtocolType; }
            set { m_devProtocolType = value; }
        }

        private string m_vendorName;
        /// <summary>
        /// 厂家名称
        /// </summary>
        public string VendorName
        {
            get { return m_vendorName; }
            set { m_vendorName = value; }
        }

        /// <summary>
        /// Starts false and reads false unless a caller sets it. This flag is part of equality and
        /// the hash.
        /// </summary>
        private bool m_isSupportWaterMark = false;
        /// <summary>
        /// 新增摄像机默认对接了错误的水印结构体导致解码失败，增加该标签做区分
        /// </summary>
        public bool IsSupportWaterMark
        {
            get { return m_isSupportWaterMark; }
            set { m_isSupportWaterMark = value; }
        }

        /// <summary>
        /// 是否为非本级域设备
        /// </summary>
        private bool m_isExDomain = false;
        /// <summary>
        /// Part of equality, so the same camera codes flagged once as local and once as external
        /// compare unequal.
        /// </summary>
        public bool IsExDomain
        {
            get { return m_isExDomain; }
            set { m_isExDomain = value; }
        }

        /// <summary>
        /// 是否支持前端录像
        /// </summary>
        private bool m_isSupportPuRecord;
        /// <summary>
        /// Not part of equality or the hash, so two entities that differ only here compare equal.
        /// </summary>
        public bool IsSupportPuRecord
        {
            get
            {
                return m_isSupportPuRecord;
            }
            set
            {
                m_isSupportPuRecord = value;
            }
        }

        /// <summary>
        /// Returns false for null or for an object that is not a RecordCameraEntity; the as-cast
        /// also accepts subclasses. Strings compare by value, and two null codes match each other.
        /// Example: identical CameraCode, CameraName and NvrCode with IsExDomain true versus false
        /// gives false. A difference only in DomainCode or VendorName still gives true.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var obj2 = obj as RecordCameraEntity;
            if (obj2 == null)
                return false;
            return obj2.CameraCode == CameraCode && obj2.CameraName == CameraName &&
                obj2.NvrCode == NvrCode && obj2.IsSupportWaterMark == IsSupportWaterMark
                && obj2.IsExDomain == IsExDomain;
        }

        /// <summary>
        /// XORs the hashes of exactly the members Equals compares, so equal instances get equal
        /// hashes. A bool hashes to 1 for true and 0 for false.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                // A null CameraCode, CameraName or NvrCode contributes 0, so two equal entities
                // always hash the same.
                return (CameraCode == null ? 0 : CameraCode.GetHashCode())
                    ^ (CameraName == null ? 0 : CameraName.GetHashCode())
                    ^ (NvrCode == null ? 0 : NvrCode.GetHashCode())
                    ^ IsSupportWaterMark.GetHashCode()
                    ^ IsExDomain.GetHashCode();
            }
            catch (Exception)
            {
            }
            // Reached only if the try block throws. In that case the result comes from object
            // identity.
            return base.GetHashCode();
        }
    }
}
