/*
 * Carries one network keyboard's settings and is read and written by XmlSerializer as a
 * NetKeyBoard element, which NetKeyBoardListEntity wraps in a list. Name and UserList are
 * in-memory only. The IP pattern accepts either a dotted IPv4 address with each part from 0 to 255
 * or an empty string. CopyFrom moves a subset of the values from another instance into this one.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums.TVWall;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 键盘网络信息
    /// </summary>
    [Serializable]
    [XmlRoot("NetKeyBoard")]
    public class KeyBoradInfoEntity : PropertyChangedNotifier
    {
        /// <summary>
        /// 键盘名称
        /// </summary>
        [XmlIgnore]
        public string Name { get; set; }

        /// <summary>
        /// This list is not serialized. CopyFrom assigns the source's list by reference, so after a
        /// copy both instances edit the same list.
        /// </summary>
        [XmlIgnore]
        public List<string> UserList { get; set; }

        /// <summary>
        /// 键盘英文名
        /// </summary>
        [XmlElement("NetKeyBoardID")]
        public string Id { get; set; }

        /// <summary>
        /// KeyBoard IP地址
        /// </summary>
        [XmlElement("IP")]
        [RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", false, 0)]
        public string Ip { get; set; }

        /// <summary>
        /// KeyBoard port  Scope:0~65535
        /// </summary>
        [XmlElement("Port")]
        [RangeValidation(0, 65535, false, "NUMBERIC_RANGE_SIZE")]
        public string Port { get; set; }

        /// <summary>
        /// KeyBoard 物理地址
        /// </summary>
        [XmlElement("MacAddr")]
        public string MacAddress { get; set; }

        /// <summary>
        /// KeyBoard类型
        /// </summary>
        [XmlElement("ModelType")]
        public NetKeyBoardType Type { get; set; }

        /// <summary>
        /// 键盘名称(互登名称)
        /// </summary>
        [XmlElement("UserName")]
        [RegexpValidation("^[-_0-9a-zA-Z]{{PARAM=0},{PARAM=1}}$", "VALIDATE_DIGIT_LETTER", "0,32", true, 0)]
        public string UserName { get; set; }

        /// <summary>
        /// 键盘密码
        /// </summary>
        [XmlElement("PassPtr")]
        public string Password { get; set; }

        /// <summary>
        /// It has no XML attribute, but it is a public read/write property, so XmlSerializer still
        /// reads and writes it as an element named Enabled.
        /// </summary>
        public string Enabled { get; set; }

        /// <summary>
        /// 键盘拷贝方法
        /// </summary>
        /// <param name="keyBoradInfo">需要进行赋值的键盘信息</param>
        public void CopyFrom(KeyBoradInfoEntity keyBoradInfo)
        {
            // A null source leaves this instance unchanged. UserName, Password and Enabled are not
            // copied, so they keep their current values after the call.
            if (null != keyBoradInfo)
            {
                this.Id = keyBoradInfo.Id;
                this.Name = keyBoradInfo.Name;
                this.Ip = keyBoradInfo.Ip;
                this.Port = keyBoradInfo.Port;
                this.Type = keyBoradInfo.Type;
                this.UserList = keyBoradInfo.UserList;
                this.MacAddress = keyBoradInfo.MacAddress;
            }
        }
    }
}
