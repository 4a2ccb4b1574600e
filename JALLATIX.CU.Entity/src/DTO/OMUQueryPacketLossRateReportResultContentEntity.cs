/*
 * Maps the XML Content reply of a frame-loss summary query onto objects through XmlSerializer. The
 * root type holds a result code and one child object for each device kind: IPC, DVR and DVS. Each
 * child carries a lost-frame count and a total-frame count. The three child types have the same
 * shape and the same element names, LoseNum and TotalNum, so the parent element (IPCNum, DVRNum or
 * DVSNum) decides which counts land where. Only the public read-write properties take part in the
 * mapping, and the m_ fields just back them.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 24.5.5.3	查询丢帧统计结果汇总响应Result参数解析实体类
    /// </summary>
    [Serializable, XmlRoot("Content")]
    public class OMUQueryPacketLossRateReportResultContentEntity
    {
        #region 参数
        /// <summary>
        /// 结果码
        /// </summary>
        private String m_ResultCode;

        /// <summary>
        /// Ipc视频丢帧
        /// </summary>
        private IPCNumEntity m_IPCNum;

        /// <summary>
        /// Dvr视频丢帧
        /// </summary>
        private DVRNumEntity m_DVRNum;

        /// <summary>
        /// Dvs视频丢帧
        /// </summary>
        private DVSNumEntity m_DVSNum;

        #endregion


        #region 属性
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement("ResultCode")]
        public String ResultCode
        {
            // Returned as the raw element text. Nothing here checks or interprets the code, and it
            // stays null if the ResultCode element is absent.
            get { return m_ResultCode; }
            set { m_ResultCode = value; }
        }

        /// <summary>
        /// Ipc视频丢帧
        /// </summary>
        [XmlElement("IPCNum")]
        public IPCNumEntity IPCNum
        {
            // Stays null when the reply has no IPCNum element, so readers must check it before
            // reaching LoseNum or TotalNum.
            get { return m_IPCNum; }
            set { m_IPCNum = value; }
        }

        /// <summary>
        /// Dvr视频丢帧
        /// </summary>
        [XmlElement("DVRNum")]
        public DVRNumEntity DVRNum
        {
            get { return m_DVRNum; }
            set { m_DVRNum = value; }
        }

        /// <summary>
        /// Dvs视频丢帧
        /// </summary>
        [XmlElement("DVSNum")]
        public DVSNumEntity DVSNum
        {
            get { return m_DVSNum; }
            set { m_DVSNum = value; }
        }
        #endregion

    }


    /// <summary>
    /// Ipc视频丢帧
    /// </summary>
    [Serializable]
    public class IPCNumEntity
    {
        #region 参数
        /// <summary>
        /// Ipc丢帧数
        /// </summary>
        private Int64 m_LoseNum;
        /// <summary>
        /// Ipc总帧数
        /// </summary>
        private Int64 m_TotalNum;
        #endregion
        #region 属性
        /// <summary>
        /// Ipc丢帧数
        /// </summary>
        [XmlElement("LoseNum")]
        public Int64 LoseNum
        {
            // Parsed as a 64-bit integer. Text that is not an integer makes deserialization fail
            // with an InvalidOperationException, and a missing element leaves 0.
            get { return m_LoseNum; }
            set { m_LoseNum = value; }
        }

        /// <summary>
        /// Ipc总帧数
        /// </summary>
        [XmlElement("TotalNum")]
        public Int64 TotalNum
        {
            // Only the raw counts are stored and no ratio is computed here. For example, LoseNum 5
            // with TotalNum 1000 gives a loss rate of 0.5%, while a TotalNum of 0 leaves no rate
            // to derive.
            get { return m_TotalNum; }
            set { m_TotalNum = value; }
        }
        #endregion
    }


    /// <summary>
    /// Dvr视频丢帧
    /// </summary>
    [Serializable]
    public class DVRNumEntity
    {
        #region 参数
        private Int64 m_LoseNum;
        private Int64 m_TotalNum;
        #endregion
        #region 属性
        /// <summary>
        /// Dvr丢帧
        /// </summary>
        [XmlElement("LoseNum")]
        public Int64 LoseNum
        {
            get { return m_LoseNum; }
            set { m_LoseNum = value; }
        }

        /// <summary>
        /// Dvr总帧
        /// </summary>
        [XmlElement("TotalNum")]
        public Int64 TotalNum
        {
            get { return m_TotalNum; }
            set { m_TotalNum = value; }
        }

        #endregion
    }


    /// <summary>
    /// Dvs视频丢帧
    /// </summary>
    [Serializable]
    public class DVSNumEntity
    {
        #region 参数
        /// <summary>
        /// Dvs丢帧
        /// </summary>
        private Int64 m_LoseNum;
        /// <summary>
        /// Dvs总帧
        /// </summary>
        private Int64 m_TotalNum;
        #endregion
        #region 属性
        /// <summary>
        /// Dvs丢帧
        /// </summary>
        [XmlElement("LoseNum")]
        public Int64 LoseNum
        {
            get { return m_LoseNum; }
            set { m_LoseNum = value; }
        }

        /// <summary>
        /// Dvs总帧
        /// </summary>
        [XmlElement("TotalNum")]
        public Int64 TotalNum
        {
            get { return m_TotalNum; }
            set { m_TotalNum = value; }
        }

        #endregion
    }
}
