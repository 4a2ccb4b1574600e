/*
 * Carries the query conditions of a report request, serialized as an XML Content element whose
 * children are named by the XmlElement attributes. JuniorDomain and IsExDomain are int and default
 * to 0 when their element is absent. XmlSerializer.Deserialize throws if their element text is not
 * an integer. The other members are strings passed through unchanged, so their formats are not
 * checked here.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// ReportConditionEntity对应表Content的数据信息实体
    /// </summary>
    [Serializable()]
    [XmlRoot("Content")]
    public class ReportConditionEntity : EntityBase
    {
        private string nodeCode;
        /// <summary>
        /// 节点编码
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            set { nodeCode = value; }
            get { return nodeCode; }
        }
        /// <summary>
        /// Held as an int rather than a bool, so any integer is stored. Which values mean "include"
        /// and "exclude" is not defined in this class, and an absent element yields 0.
        /// </summary>
        private int juniorDomain;
        /// <summary>
        /// 包括下级域标志
        /// </summary>
        [XmlElement("JuniorDomain")]
        public int JuniorDomain
        {
            set { juniorDomain = value; }
            get { return juniorDomain; }
        }
        /// <summary>
        /// FormType and RecordType share the same summary text but are separate elements, and this
        /// class keeps no relation between them.
        /// </summary>
        private string formType;
        /// <summary>
        /// 报告类型
        /// </summary>
        [XmlElement("FormType")]
        public string FormType
        {
            set { formType = value; }
            get { return formType; }
        }
        private string nodeMCode;
        /// <summary>
        /// 管理节点编码
        /// </summary>
        [XmlElement("NodeMCode")]
        public string NodeMCode
        {
            set { nodeMCode = value; }
            get { return nodeMCode; }
        }
        /// <summary>
        /// Text only; the order of StartTime and EndTime is not checked, and empty or null values
        /// are stored as given.
        /// </summary>
        private string startTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime
        {
            set { startTime = value; }
            get { return startTime; }
        }
        private string endTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime
        {
            set { endTime = value; }
            get { return endTime; }
        }
        private string diagType;
        /// <summary>
        /// 诊断类型
        /// </summary>
        [XmlElement("DiagType")]
        public string DiagType
        {
            set { diagType = value; }
            get { return diagType; }
        }
        /// <summary>
        /// Like JuniorDomain, an integer switch whose meaning per value is not defined here; an
        /// absent element leaves it 0.
        /// </summary>
        private int isExDomain;
        /// <summary>
        /// 跨域查询开关
        /// </summary>
        [XmlElement("IsExDomain")]
        public int IsExDomain
        {
            set { isExDomain = value; }
            get { return isExDomain; }
        }
        /// <summary>
        /// Any string is accepted; no fixed set of run modes is enforced.
        /// </summary>
        private string mode;
        /// <summary>
        /// 运行模式
        /// </summary>
        [XmlElement("Mode")]
        public string Mode
        {
            set { mode = value; }
            get { return mode; }
        }
        private string recordType;
        /// <summary>
        /// 报告类型
        /// </summary>
        [XmlElement("RecordType")]
        public string RecordType
        {
            set { recordType = value; }
            get { return recordType; }
        }
    }
}
