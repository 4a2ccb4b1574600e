namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 排序方式
    /// </summary>
    public class OrderBy
    {
        #region 属性

        /// <summary>
        /// Gets 升序
        /// </summary>
        public static string UP
        {
            get
            {
                // This is the ascending marker as plain text; the string is what a caller would
                // place in OrderCondition.Order.
                return "UP";
            }
        }

        /// <summary>
        /// Gets 降序
        /// </summary>
        public static string DOWN
        {
            get
            {
                // This is the descending counterpart, "DOWN".
                return "DOWN";
            }
        }

        #endregion
    }
}
