using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询外域摄像机使用情况报表返回的分页信息
    /// </summary>
    public class ReportContentPageInfo
    {
        //返回查询摄像机数目
        [XmlElement("RealNum")]
        public int RealNum { get; set; }

        //起始索引
        [XmlElement("FromIndex")]
        public int FromIndex { get; set; }

        //终止索引
        [XmlElement("ToIndex")]
        public int ToIndex { get; set; }
    }

}
