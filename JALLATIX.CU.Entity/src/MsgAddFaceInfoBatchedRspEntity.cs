/*
 * Holds the reply to a batched face-list message as a CV_CONTENT element whose RESULT_CODE child
 * is kept as text.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity
{
    /// <summary>
    ///  人脸批量名单规则下发结果上报
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CV_CONTENT")]
    public class MsgAddFaceInfoBatchedRspEntity
    {
        private string resultCode;

        /// <summary>
        /// 返回结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
    }
}
