/*
 * Returns the XML name that an enum member declares through XmlEnumAttribute. This is the same
 * text XmlSerializer writes for that value.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
	public static class EnumExtensionMethods
	{
		public static string GetAttributeName(this Enum enumValue)
		{
			string result = string.Empty;
			// Enum.GetName returns null for a value with no named member, such as a cast number,
			// and GetMember then throws.
			var memInfo = enumValue.GetType().GetMember(Enum.GetName(enumValue.GetType(), enumValue));
			if (memInfo.Length > 0)
			{
				Attribute attribute = Attribute.GetCustomAttribute(memInfo[0], typeof(System.Xml.Serialization.XmlEnumAttribute));
				XmlEnumAttribute xmlEnumAttribute = attribute as XmlEnumAttribute;
				if (xmlEnumAttribute != null)
					return xmlEnumAttribute.Name;

			}

			// Reached when the member has no XmlEnum attribute.
			return null;
		}
	}
}
