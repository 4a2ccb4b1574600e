/*
 * Holds one login driver entry that XmlSerializer reads from or writes to a DriverInfo element,
 * with every value kept as a string. The ConnectType setter is its only logic: it turns the code
 * into ConnectTypeList, which is marked XmlIgnore. That list is therefore filled only through the
 * setter, which also runs when XmlSerializer deserializes the object.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 登录驱动实体
    /// </summary>
    [XmlRoot("DriverInfo")]
    [Serializable]
    public class DriverEntity
    {


        /// <summary>
        /// 驱动类型
        /// </summary>
        [XmlElement("DriverType")]
        public string DriverType { get; set; }
        /// <summary>
        /// 驱动名称
        /// </summary>
        [XmlElement("DriverName")]
        public string DriverName { get; set; }

        /// <summary>
        /// Backing field for ConnectType, needed because its setter also rebuilds ConnectTypeList.
        /// </summary>
        private string connectType;
        /// <summary>
        /// 连接方式【1、2、3】
        /// </summary>
        [XmlElement("ConnectType")]
        public string ConnectType {
            get { return connectType; }
            set {
                connectType = value;
                // Matching is exact and ordinal. Any other value, including null or " 1", leaves
                // ConnectTypeList as it was, which is null on a new object.
                if (connectType == "1")
                {
                    ConnectTypeList = new List<ConnectTypeEnum>() {
                        ConnectTypeEnum.LoginToPlatform
                    };
                }
                else if (connectType == "2")
                {
                    ConnectTypeList = new List<ConnectTypeEnum>() {
                        ConnectTypeEnum.LoginToPU
                    };
                }
                else if (connectType == "3")
                {
                    // Code "3" means both targets: the list holds LoginToPlatform followed by
                    // LoginToPU.
                    ConnectTypeList = new List<ConnectTypeEnum>() {
                        ConnectTypeEnum.LoginToPlatform,
                        ConnectTypeEnum.LoginToPU
                    };
                }
            }
        }

        /// <summary>
        /// 连接方式
        /// </summary>
        [XmlIgnore]
        public List<ConnectTypeEnum> ConnectTypeList { get; set; }

        /// <summary>
        /// 上传日期
        /// </summary>
        [XmlElement("UploadDate")]
        public string UploadDate { get; set; }

        /// <summary>
        /// 是否为设备切换服务器【0 否 1 是】
        /// </summary>
        [XmlElement("IsSwitchServer")]
        public string IsSwitchServer { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [XmlElement("FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 链接地址
        /// </summary>
        [XmlElement("URL")]
        public string URL { get; set; }
    }
}
