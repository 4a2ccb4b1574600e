/*
 * Holds the filter values for a system log search as plain strings, with no parsing or validation,
 * and ToString renders them as a labelled multi-line summary.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public class SystemLogSearchCondition
    {
        private string account;

        public string Account
        {
            get { return account; }
            set { account = value; }
        }

        /// <summary>
        /// Start and end times are strings, so their format is whatever the caller supplies.
        /// </summary>
        private string startTime;

        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private string endTime;

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private string resultCode;

        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        private string operaCode;

        public string OperaCode
        {
            get { return operaCode; }
            set { operaCode = value; }
        }

        private string opreaFunction;

        public string OpreaFunction
        {
            get { return opreaFunction; }
            set { opreaFunction = value; }
        }

        private string objectCode;

        public string ObjectCode
        {
            get { return objectCode; }
            set { objectCode = value; }
        }

        /// <summary>
        /// Each field goes on its own line after a SearchInfo header, separated from its label by a
        /// full-width colon, and some labels differ from the property names (Account is shown as
        /// UserName). A null field adds nothing, because string concatenation treats null as empty:
        /// with Account "admin" and every other field null, the result has the line UserName：admin,
        /// then StartTime： with nothing after it.
        /// </summary>
        public override string ToString()
        {
            return "SearchInfo:\nUserName：" + this.Account
                + "\nStartTime：" + this.StartTime
                    + "\nEndTime：" + this.EndTime
                        + "\nResult：" + this.ResultCode
                            + "\nOperationName：" + this.OperaCode
                                + "\nOperationFunction：" + this.OpreaFunction
                                    + "\nOperationObject：" + this.ObjectCode;
        }

    }
}
