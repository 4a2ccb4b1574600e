using System;
using System.Windows.Markup;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Common
{
    /// <summary>XAML text of the current language: {Common:LanguageExtension Content=Key}.</summary>
    public class LanguageExtension : MarkupExtension
    {
        public string Content { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return ResourcesService.FindResouce(Content);
        }
    }
}
