/*
 * Reports the outcome of a batch as a CV_CONTENT element: the sending CU code, total, success and
 * failure counts, and the face IDs that failed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸批量名单规则下发结果上报
    /// 添加名单请求实体
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgReportScheduleReqEntity
    {
        private string cuDevCode;
        private int  totalSize;
        /// <summary>
        /// The counts are independent ints and nothing checks that success plus failure equals the
        /// total. A report with total 10, success 7 and failure 3 is accepted even with no failed
        /// IDs listed.
        /// </summary>
        private int successSize;
        private int failureSize;
        private List<string> failFaceIDList;

        /// <summary>
        /// CU编号
        /// </summary>
        [XmlElement("CUDevCode")]
        public string CUDevCode
        {
            get { return cuDevCode; }
            set { cuDevCode = value; }
        }

        /// <summary>
        /// 待处理的总数量
        /// </summary>
        [XmlElement("TotalSize")]
        public int TotalSize
        {
            get { return totalSize; }
            set { totalSize = value; }
        }
        /// <summary>
        /// 成功应用的个数
        /// </summary>
        [XmlElement("SuccessSize")]
        public int SuccessSize
        {
            get { return successSize; }
            set { successSize = value; }
        }
        /// <summary>
        /// 失败次数
        /// </summary>
        [XmlElement("FailureSize")]
        public int FailureSize
        {
            get { return failureSize; }
            set { failureSize = value; }
        }

        /// <summary>
        /// 失败的FaceID列表
        /// </summary>
        [XmlElement("FailureFaceID")] 
        public List<string> FailureFaceID
        {
            // Because the list uses XmlElement rather than XmlArray, each failed ID becomes its
            // own FailureFaceID element directly under the root, with no wrapper.
            get { return failFaceIDList; }
            set { failFaceIDList = value; }
        }
    }
}
