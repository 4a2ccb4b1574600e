/*
 * Groups the data types of the network keyboard feature. One class keeps the keyboard vendor name
 * and key, port and an identify flag as virtual properties. A Content-rooted class carries a
 * result code and a list of camera entries, each pairing a camera code with a keyboard value. A
 * last class holds camera, matrix, window, monitor, wall and speed targets plus one untyped
 * argument. Only the list and camera entry classes carry XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.NetWorkBoard
{
    /// <summary>
    /// Carries no Serializable or XML attributes; its virtual properties let a derived class change
    /// how each value is stored or read.
    /// </summary>
    public class NetWorkKeyBoardSetttingEntity
    {
        #region 远程键盘厂家名称
        private string _NetkeyboardVendor;
        /// <summary>
        /// 远程键盘厂家名称
        /// </summary>
        public virtual string NetkeyboardVendor
        {
            get { return _NetkeyboardVendor; }
            set { _NetkeyboardVendor = value; }
        }
        #endregion

        #region 远程键盘厂家编码
        private string _NetkeyboardVendorKey;
        /// <summary>
        /// 远程键盘厂家编码
        /// </summary>
        public virtual string NetkeyboardVendorKey
        {
            get { return _NetkeyboardVendorKey; }
            set { _NetkeyboardVendorKey = value; }
        }
        #endregion

        #region 远程键盘端口
        /// <summary>
        /// The port is kept as text and never parsed here, so range and format checks fall to
        /// whoever uses it.
        /// </summary>
        private string _NetkeyboardPort;
        /// <summary>
        /// 远程键盘端口
        /// </summary>
        public virtual string NetkeyboardPort
        {
            get { return _NetkeyboardPort; }
            set { _NetkeyboardPort = value; }
        }
        #endregion

        #region Is Ieditify Enabled
        /// <summary>
        /// Defaults to false until set, as a plain bool field.
        /// </summary>
        private bool _IsIdentifyEnable;
        /// <summary>
        /// Is Identify
        /// </summary>
        public virtual bool IsIdentifyEnable
        {
            get { return _IsIdentifyEnable; }
            set { _IsIdentifyEnable = value; }
        }
        #endregion
    }

    /// <summary>
    /// 远程键盘摄像机列表Entity
    /// </summary>
    [Serializable]
    [XmlRootAttribute("Content")]
    public class NetboardCameraListEntity 
    {
        #region resultcode
        /// <summary>
        /// resultcode
        /// </summary>
        private string _resultcode;
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode
        {
            get { return _resultcode; }
            set { _resultcode = value; }
        }

        /// <summary>
        /// 远程键盘摄像机列表
        /// </summary>
        private List<NetboardCameraInfoEntity> _NetboardCameraList;
        /// <summary>
        /// Serialized as NetboardCameraList with one NetboardCameraInfo element per entry; null
        /// until assigned, since the field has no initializer.
        /// </summary>
        [XmlArray("NetboardCameraList")]
        [XmlArrayItem("NetboardCameraInfo")]
        public List<NetboardCameraInfoEntity> NetboardCameraList
        {
            get { return _NetboardCameraList; }
            set { _NetboardCameraList = value; }
        }
        #endregion


    }


    /// <summary>
    /// 远程键盘摄像机编码Entiy
    /// </summary>
    [Serializable]
    [XmlRoot("NetboardCameraInfo")]
    public class NetboardCameraInfoEntity 
    {
        #region 摄像机编号

        private string _cameracode;
        /// <summary>
        /// Inside the list, the XmlArrayItem name NetboardCameraInfo sets the element name; the
        /// class's XmlRoot only applies when an entry is serialized on its own.
        /// </summary>
        [XmlElement("CameraCode")]
        public string CameraCode
        {
            get { return _cameracode; }
            set { _cameracode = value; }
        }
        #endregion

        #region 远程键盘摄像机编码

        private string _NetkeyboardValue;
        /// <summary>
        /// Kept as text with no check against CameraCode; the two values belong together only by
        /// sitting in the same entry.
        /// </summary>
        [XmlElement("NetkeyboardValue")]
        public string NetkeyboardValue
        {
            get { return _NetkeyboardValue; }
            set { _NetkeyboardValue = value; }
        }

        #endregion

    }

    /// <summary>
    /// 远程键盘Entiy
    /// </summary>
    public class NetWorkEntity
    {
        #region 摄像机
        /// <summary>
        /// Every field of this class is a string except obj, so numeric targets such as a monitor
        /// or speed come in as text.
        /// </summary>
        private string _camera;
        public string Camera
        {
            get { return _camera; }
            set { _camera = value; }
        }
        #endregion
        #region 摄像机分组
        private string _cameraGroup;
        public string CameraGroup
        {
            get { return _cameraGroup; }
            set { _cameraGroup = value; }
        }
        #endregion
        #region 矩阵
        private string _switch;
        public string Switch
        {
            get { return _switch; }
            set { _switch = value; }
        }
        #endregion
        #region
        private string _switchGroup;
        public string SwitchGroup
        {
            get { return _switchGroup; }
            set { _switchGroup = value; }
        }
        #endregion
        #region 窗口分割
        private string _window;
        public string Window
        {
            get { return _window; }
            set { _window = value; }
        }
        #endregion
        #region 显示器
        private string _monitor;
        public string Monitor
        {
            get { return _monitor; }
            set { _monitor = value; }
        }
        #endregion
        #region 电视墙
        private string _tvWall;
        public string TvWall
        {
            get { return _tvWall; }
            set { _tvWall = value; }
        }
        #endregion
        #region 云速
        private string _speed;
        public string Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        #endregion
        #region 参数
        /// <summary>
        /// Typed as object, so any extra argument can ride along; callers must know its runtime
        /// type to cast it back.
        /// </summary>
        private object _obj;
        public object obj
        {
            get { return _obj; }
            set { _obj = value; }
        }
        #endregion
    }
}
