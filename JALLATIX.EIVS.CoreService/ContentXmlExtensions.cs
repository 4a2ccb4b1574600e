using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.EIVS.CoreService
{
    public static class ContentXmlExtensions
    {
        /// <summary>The entity's XML inside a Content element: the request form the control takes.</summary>
        public static string ToContentXml<T>(this T entity)
        {
            return "<Content>" + Serializer.SerializeToXml(entity) + "</Content>";
        }
    }
}
