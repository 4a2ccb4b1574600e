/*
 * Holds the details of a linkage event (event id, device list, domain, alarm input, alarm type and
 * action) as public fields, and formats them into one labelled string.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public class LinkEventEntity
    {
        public string EventId;
        public string DevList;
        public string DomainCode;
        public string AlarmInCode;
        public string AlarmType;
        public Enums.ActionTypeEnum ActionType;
        /// <summary>
        /// Appends each label and value with no separator between pairs. Null strings add nothing,
        /// and ActionType appears by its enum name. For example, EventId "e1" with the other
        /// strings null gives "EventId:e1DevList:DomainCodeAlarmInCodeAlarmType:ActionType:"
        /// followed by the enum name.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("EventId:");
            sb.Append(this.EventId);
            sb.Append("DevList:");
            sb.Append(this.DevList);
            sb.Append("DomainCode");
            sb.Append(this.DomainCode);
            sb.Append("AlarmInCode");
            sb.Append(this.AlarmInCode);
            sb.Append("AlarmType:");
            sb.Append(this.AlarmType);
            sb.Append("ActionType:");
            sb.Append(this.ActionType);
            return sb.ToString();
        }
    }
}
