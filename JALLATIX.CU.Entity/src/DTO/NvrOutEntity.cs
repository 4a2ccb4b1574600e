using System.Xml.Serialization;
using System.Text;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用于报警输出
    /// </summary>
    [XmlRoot("DOInfo")]
    [System.Serializable]
    public class NvrOutEntity : NvrIoEntity
    {
        /// <summary>
        /// 对象转XML字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Built by hand like the input variant; names are escaped before they go into the XML.
            StringBuilder stringBuilder = new StringBuilder("<DOInfo>");

            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", this.Id);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "Name", System.Security.SecurityElement.Escape(this.Name));
            // Output adds KeepTime and NormalStatus where input has RestrainTime; keep the element
            // names spelled exactly as the device expects, including TrigleStatus.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "KeepTime", this.KeepTime);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TrigleStatus", this.TrigleStatus);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "NormalStatus", this.NormalStatus);

            stringBuilder.Append("</DOInfo>");
            return stringBuilder.ToString();
        }
    }
}
