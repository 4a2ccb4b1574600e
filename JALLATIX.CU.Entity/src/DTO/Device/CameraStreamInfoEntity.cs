/*
 * Describes all video streams of one camera in XML under a VideoInChanInfo root: the camera code,
 * a wrapped list of stream entries, a stream count and two VBR limit strings. The count is a
 * separate field, not derived from the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Device
{
    /// <summary>
    /// 获取摄像机所有码流数据实体信息
    /// </summary>
    [Serializable]
    [XmlRoot("VideoInChanInfo")]
    public class CameraStreamInfoEntity
    {

        private string m_cameraCode;
        /// <summary>
        /// 摄像机编码
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public virtual string CameraCode
        {
            get { return m_cameraCode; }
            set { m_cameraCode = value; }
        }

        /// <summary>
        /// Written as a StreamList wrapper holding one StreamInfo element per entry; left null when
        /// the wrapper is absent on input.
        /// </summary>
        private List<StreamEntity> m_streamInfoList;
        /// <summary>
        /// 所有码流实体
        /// </summary>
        [XmlArray("StreamList")]
        [XmlArrayItem("StreamInfo")]
        public virtual List<StreamEntity> StreamInfoList
        {
            get { return m_streamInfoList; }
            set { m_streamInfoList = value; }
        }

        /// <summary>
        /// Independent of StreamInfoList.Count: a document may report a StreamNum of 3 while
        /// listing two StreamInfo elements, and nothing here reconciles them.
        /// </summary>
        private int m_streamNum;
        /// <summary>
        /// 码流数量
        /// </summary>
        [XmlElement(ElementName = "StreamNum")]
        public virtual int StreamNum
        {
            get { return m_streamNum; }
            set { m_streamNum = value; }
        }

        /// <summary>
        /// Kept as raw text, not parsed; unlike the other properties, this one and
        /// VariableFrameRate are not virtual, so subclasses cannot override them.
        /// </summary>
        private string m_variableBitRate;
        /// <summary>
        /// VBR方式下推荐最大分辨率
        /// </summary>
        [XmlElement("VariableBitRate")]
        public string VariableBitRate
        {
            get { return m_variableBitRate; }
            set { m_variableBitRate = value; }
        }

        private string m_variableFrameRate;
        /// <summary>
        ///  VBR方式下支持的最大帧率  
        /// </summary>
        [XmlElement("VariableFrameRate")]
        public string VariableFrameRate
        {
            get { return m_variableFrameRate; }
            set { m_variableFrameRate = value; }
        }

    }
}
