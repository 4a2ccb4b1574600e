using System.Xml.Serialization;
using System.Text;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用于报警输入
    /// </summary>
    [XmlRoot("DIInfo")]
    [System.Serializable]
    public class NvrInEntity : NvrIoEntity
    {
        /// <summary>
        /// 对象转XML字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds the element by hand instead of through the serializer, so the name is escaped
            // here before being written.
            StringBuilder stringBuilder = new StringBuilder("<DIInfo>");

            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", this.Id);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "Name", System.Security.SecurityElement.Escape(this.Name));
            // Element order here is the order the device message receives: ID, Name, RestrainTime,
            // TrigleStatus.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "RestrainTime", this.RestrainTime);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TrigleStatus", this.TrigleStatus);

            stringBuilder.Append("</DIInfo>");
            return stringBuilder.ToString();
        }
    }
}
