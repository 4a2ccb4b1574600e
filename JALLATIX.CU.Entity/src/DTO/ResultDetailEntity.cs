/*
 * Holds one item's result from a national-standard operation: its name, result code and a success
 * flag, with ResultDes turning the code into readable text.
 */
using JALLATIX.EIVS.CoreService.Extensions; 

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 类：国标操作响应实体
    /// </summary>
    public class ResultDetailEntity
    {

        private string itemName;
        /// <summary>
        /// 项名称
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }


        private string resultCode;
        /// <summary>
        /// 结果码
        /// </summary>
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// Returns null for a null or empty code. Otherwise the string FindResource returns for the
        /// code is used as a format string with the code as {0}, so a text holding {1} or a stray
        /// brace makes string.Format throw FormatException.
        /// </summary>
        public string ResultDes
        {
            get
            {
                if(string.IsNullOrEmpty(ResultCode))return null;
                  return string.Format(ResultCode.FindResource(), ResultCode); 
            }
        }


        private bool isSucceed;
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSucceed
        {
            get { return isSucceed; }
            set { isSucceed = value; }
        }
 
    }
}
