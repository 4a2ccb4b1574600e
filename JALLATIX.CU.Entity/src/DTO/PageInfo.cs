using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 分页信息：请求的索引区间加上服务器返回的总数
    /// </summary>
    [Serializable]
    [XmlRoot("PageInfo")]
    public class PageInfo : PageInfoRequest
    {
        /// <summary>
        /// 默认分页（每次新建，翻页会改动它）
        /// </summary>
        public static PageInfo DefaultPage
        {
            get { return new PageInfo(); }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        [XmlElement(ElementName = "RealNum")]
        public uint RealNum { get; set; }

        /// <summary>
        /// 向后翻 count 页
        /// </summary>
        public void AddPage(int count)
        {
            this.FromIndex += (uint)(this.PageSize * count);
            this.ToIndex += (uint)(this.PageSize * count);
        }
    }
}
