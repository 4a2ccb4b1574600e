namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 分辨率实体
    /// </summary>
    public class ResolutionPixelEntity
    {
        /// <summary>
        /// 文本
        /// </summary>
        private string resolutionKey;
        /// <summary>
        /// 代码
        /// </summary>
        private string resolutionValue;

        /// <summary>
        /// 文本
        /// </summary>
        public string ResolutionKey
        {
            // Used as the display text, while ResolutionValue holds the code that is sent.
            get { return this.resolutionKey; }
            set { this.resolutionKey = value; }
        }

        /// <summary>
        /// 代码
        /// </summary>
        public string ResolutionValue
        {
            // No XML attributes, so this type only feeds screen lists.
            get { return this.resolutionValue; }
            set { this.resolutionValue = value; }
        }
    }
}
