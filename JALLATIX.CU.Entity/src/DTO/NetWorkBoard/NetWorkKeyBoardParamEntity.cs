using JALLATIX.CU.Entity.Enums;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO.NetWorkBoard
{
    /// <summary>
    /// 网络键盘初始化参数实体类
    /// </summary>
    [System.Serializable]
    [XmlRootAttribute("Content")]
    public class NetWorkKeyBoardParamEntity
    {
        /// <summary>
        /// 网络键盘登录账户
        /// </summary>
        [XmlElement(ElementName = "User")]
        public string UserName { get; set; }

        /// <summary>
        /// 网络键盘登录账户密码
        /// </summary>
        [XmlElement(ElementName = "Pass")]
        public string Password { get; set; }

        /// <summary>
        /// 登录方式
        /// </summary>
        [XmlElement(ElementName = "Auth")]
        public int Auth { get; set; }

        /// <summary>
        /// 网络键盘监听服务端口
        /// </summary>
        [XmlElement(ElementName = "Port")]
        public string Port { get; set; }

        /// <summary>
        /// 网络键盘位置IP列表
        /// </summary>
        [XmlArray("KeyBoardIPList"), XmlArrayItem("KeyBoardIPInfo")]
        public List<KeyBoardIPInfoEntity> KeyBoardIpList { get; set; }
    }
    /// <summary>
    /// 网络键盘位置IP
    /// </summary>
    [System.Serializable]
    public class KeyBoardIPInfoEntity
    {
        [XmlElement(ElementName = "KeyBoardIP")]
        public string KeyBoardIP { get; set; }
    }
    /// <summary>
    /// 网络键盘所有操作
    /// </summary>
    [System.Serializable]
    [XmlRootAttribute("Content")]
    public class NetWorkKeyBoardEntity
    {
        /// <summary>
        /// 键盘上组合键Key 值
        /// </summary>
        [XmlElement(ElementName = "Key")]
        public int Key { get; set; }

        /// <summary>
        /// 键盘上按下组合键Key 值
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public string Value { get; set; }
        /// <summary>
        /// 指定某个窗格
        /// </summary>
        [XmlElement(ElementName = "WndID")]
        public string WndID { get; set; }

        /// <summary>
        /// 当为0 时，表示上墙至监视器，当为1 时表示进行输出场景
        /// </summary>
        [XmlElement(ElementName = "Mon")]
        public int Mon { get; set; }

        /// <summary>
        /// 当为0 时表示视频上墙，当1 进行场景输出
        /// </summary>
        [XmlElement(ElementName = "Window")]
        public int Window { get; set; }

        /// <summary>
        /// 视频源编码
        /// 视频上墙和视频输出使用
        /// </summary>
        [XmlElement(ElementName = "Camera")]
        public string Camera { get; set; }

        /// <summary>
        /// 指定运动速度，类似服务请求协议中的参数 [1-7]
        /// </summary>
        [XmlElement(ElementName = "Speed")]
        public string Speed { get; set; }

        /// <summary>
        /// 预置位编码
        /// </summary>
        [XmlElement(ElementName = "Preset")]
        public string Preset { get; set; }

        /// <summary>
        /// 电视墙录像控制
        /// 0：停止录像
        /// 1：实时录像
        /// 2：告警预录
        /// </summary>
        [XmlElement(ElementName = "Recctl")]
        public int Recctl { get; set; }

        /// <summary>
        /// 录像参数以逗号分隔，录像通道数与录像控制码数要对应
        /// 例如："Recpara": "1,2,3,4"
        /// </summary>
        [XmlElement(ElementName = "Recpara")]
        public string Recpara { get; set; }

        /// <summary>
        /// PTZ控制指令
        /// </summary>
        [XmlElement(ElementName = "Ptzpara")]
        public string Ptzpara { get; set; }
        /// <summary>
        /// 报警数据回放请求字段 对应相机编码 
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }
        /// <summary>
        /// 报警数据回放请求字段 对应视图ID
        /// </summary>
        [XmlElement(ElementName = "View")]
        public int ViewID { get; set; }

        /// <summary>
        /// 报警Key键键值
        /// </summary>
        [XmlElement(ElementName = "SerciceIndex")]
        public uint SerciceIndex { get; set; }
    }
    /// <summary>
    /// 发送给CEC
    /// </summary>
    [System.Serializable]
    [XmlRootAttribute("Content")]
    public class NetWorkKeyBoardRspEntity
    {
        /// <summary>
        /// All three classes here share the root element "Content", so the root name cannot tell a
        /// reply from a request. MessageType carries that distinction.
        /// </summary>
        [XmlElement(ElementName = "MessageType")]
        public string MessageType { get; set; }

        /// <summary>
        /// The whole key command is nested under Netkeyboard rather than placed directly under
        /// Content. The int and uint fields of NetWorkKeyBoardEntity are always written, as 0 when
        /// never set. Per their own comments, an unset Recctl is therefore sent as "stop
        /// recording", and unset Mon and Window as "put video on the wall". Set them explicitly
        /// before replying.
        /// </summary>
        [XmlElement(ElementName = "Netkeyboard")]
        public NetWorkKeyBoardEntity Netkeyboard { get; set; }
    }
}
