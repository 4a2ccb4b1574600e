/*
 * Carries one operation log record as three plain strings (a description, a time and a status),
 * none of them parsed or checked.
 */
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    public class GlobalOperateLogEntity
    {
        private string decInfo;
        public string DecInfo
        {
            get { return decInfo; }
            set { decInfo = value; }
        }

        private string time;
        public string Time
        {
            get { return time; }
            set { time = value; }
        }
       
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
