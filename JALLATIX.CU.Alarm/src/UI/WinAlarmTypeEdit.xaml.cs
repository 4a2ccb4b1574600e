using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO.Alarm;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Edits the help text (RTF, stored XML-escaped as for alarm areas) of one alarm type; closes
    /// with true once it was saved or deleted.
    /// </summary>
    public partial class WinAlarmTypeEdit : BaseWindow
    {
        private readonly AlarmTypeEditViewModel viewModel = new AlarmTypeEditViewModel();

        public WinAlarmTypeEdit(AlarmTypeEntity alarmType, HelpInfoEntity helpInfo)
        {
            InitializeComponent();
            viewModel.EditedRowItem = alarmType;
            viewModel.EditedHelpInfo = helpInfo;
            DataContext = viewModel;
            SetRtf(richTextBoxContent, helpInfo.HelpInfo);
        }

        internal static void SetRtf(RichTextBox box, string helpInfo)
        {
            var range = new TextRange(box.Document.ContentStart, box.Document.ContentEnd);
            if (string.IsNullOrEmpty(helpInfo))
            {
                range.Text = string.Empty;
                return;
            }
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(WinAlarmAreaHelpEdit.UnXmlFormatDenotation(helpInfo))))
                range.Load(stream, DataFormats.Rtf);
        }

        private static string GetRtf(RichTextBox box)
        {
            var range = new TextRange(box.Document.ContentStart, box.Document.ContentEnd);
            if (string.IsNullOrEmpty(range.Text) || range.Text == "\r\n") return string.Empty;
            using (var stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                return WinAlarmAreaHelpEdit.XmlFormatDenotation(Encoding.UTF8.GetString(stream.ToArray()));
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            viewModel.EditedHelpInfo.HelpInfo = GetRtf(richTextBoxContent);
            if (viewModel.SaveSpecifiedAlarmTypeHelpInfo()) DialogResult = true;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel.DeleteSpecifiedAlarmTypeHelpInfo()) DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
