namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// 分页列表
    /// </summary>
    /// <typeparam name="T">列表项类型</typeparam>
    public class PagedList<T>
    {
        #region 属性

        /// <summary>
        /// Gets or sets 分页信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// Gets or sets 列表
        /// </summary>
        public List<T> List { get; set; }

        #endregion

        #region 方法

        /// <summary>
        /// 翻到下一页
        /// </summary>
        /// <returns>是否还有下一页</returns>
        public bool NextPage()
        {
            // The window moves only while ToIndex is below RealNum; PageInfo must not be null. For
            // example, with PageSize 30 and RealNum 75, it goes from 1-30 to 31-60 to 61-90, then
            // returns false.
            if (this.PageInfo.ToIndex < this.PageInfo.RealNum)
            {
                this.PageInfo.FromIndex += this.PageInfo.PageSize;
                // ToIndex is not capped at RealNum, so the last window can run past the total, as
                // with 90 for 75 entries.
                this.PageInfo.ToIndex += this.PageInfo.PageSize;
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
