using System;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the current language for an enum member; its key is "Type.Member" when
        /// withTypeName is set (as "StreamID.MainStream"), else the member name.
        /// </summary>
        public static string FindResource(this Enum value, bool withTypeName)
        {
            return ResourcesService.FindResouce(withTypeName ? value.GetType().Name + "." + value : value.ToString());
        }
    }
}
