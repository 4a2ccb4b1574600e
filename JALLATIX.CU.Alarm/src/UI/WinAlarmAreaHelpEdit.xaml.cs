/*
 * Edits an alarm area's help text as rich text, which the view model keeps as RTF with XML special
 * characters written as entities. LoadEditHelpInfoEntity runs once EditedHelpInfo is filled: it
 * un-escapes that string, loads it into richTextBoxContent, hooks existing hyperlinks and clears
 * the modified flag, which the TextChanged handler later sets. Toolbar handlers format only the
 * current selection. The selection handler enables the toolbar only while text is selected and
 * copies the caret's formatting into it. SaveClick runs the load path backwards, saving escaped
 * RTF or deleting the help info when the editor is empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class WinAlarmAreaHelpEdit : BaseWindow
    {
        /// <summary>
        /// Plain text of the document as SetHelpInfoIntoRichtextbox last loaded it; later edits in
        /// the editor do not update it.
        /// </summary>
        private string helpInfoContent;
        /// <summary>
        /// RTF is used both to load and to save the document, so the stored help info is an RTF
        /// string.
        /// </summary>
        private readonly string dataFormat = DataFormats.Rtf;
        /// <summary>
        /// Opaque grey (alpha 255, RGB 166,166,166), shown on the colour selector until a selection
        /// or the caret supplies a text colour.
        /// </summary>
        private readonly SolidColorBrush solidBrush = new SolidColorBrush(Color.FromArgb(255, 166, 166, 166));

        public WinAlarmAreaHelpEdit()
        {
            InitializeComponent();
            InitEvent();
        }

        public string HelpInfoContent
        {
            get { return helpInfoContent; }
            set { helpInfoContent = value; }
        }

        private void InitEvent()
        {
            tglBtnBold.Click += tglBtnBoldClick;
            tglBtnItalic.Click += tglBtnItalicClick;
            btnHyperLink.Click += btnHyperLinkClick;
            comboBoxFontFamily.SelectionChanged += FontFamilySelectionChanged;
            comboBoxFontSize.SelectionChanged += FontSizeSelectionChanged;
            colorSelector.SelectColor += colorSelectorSelectColor;
            colorSelector.Background = solidBrush;
            richTextBoxContent.Focus();
            // The toolbar starts disabled; richTextBoxContent_SelectionChanged enables it once
            // text is selected.
            SetEditControlsStatus(false);
        }

        private void SaveClick(object sender, RoutedEventArgs e)
        {
            string helpInfo = GetHelpInfoIntoRichtextbox();
            // An empty editor is saved by deleting the help info. If the view model reports
            // failure, the method returns and the dialog stays open.
            if (string.IsNullOrEmpty(helpInfo))
            {
                if (!alarmAreaHelpEditViewModel.DeleteEditedHelpInfoOfAlarmArea())
                {
                    return;
                }
            }
            else
            {
                // The 10000 limit counts the escaped RTF string, control words and entities
                // included, not the visible characters. Heavily formatted short text can therefore
                // exceed it, and each typed '<' adds four characters once it is escaped as &lt;.
                if (helpInfo.Length > 10000)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("HelpInfoWordsTooMany"), "Hint", false, null);
                    return;
                }
                alarmAreaHelpEditViewModel.EditedHelpInfo.HelpInfo = helpInfo;
                if (!alarmAreaHelpEditViewModel.SaveEditedHelpInfoOfAlarmArea())
                {
                    return;
                }
            }
            // Set only after a successful save or delete; every failure path above returns first
            // and leaves the dialog open.
            alarmAreaHelpEditViewModel.DialogResult = true;
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            // Unmodified content closes without asking. With changes the user must confirm, and
            // answering no leaves the dialog open.
            if (!alarmAreaHelpEditViewModel.IsViewModelModified)
            {
                alarmAreaHelpEditViewModel.DialogResult = false;
            }
            else if (MessageBoxDialog.AskYesOrNoQuestion(StringExtensions.FindResource("MsgCancelMod"), StringExtensions.FindResource("Hint"), null))
            {
                alarmAreaHelpEditViewModel.DialogResult = false;
            }
        }

        public void LoadEditHelpInfoEntity()
        {
            string helpInfo = alarmAreaHelpEditViewModel.EditedHelpInfo.HelpInfo;
            // Trim throws on null, so HelpInfo must be non-null here. Blank text becomes a single
            // line break, the same text GetHelpInfoIntoRichtextbox treats as an empty editor.
            if (helpInfo.Trim() == string.Empty)
            {
                helpInfo = "\r\n";
            }
            SetHelpInfoIntoRichtextbox(helpInfo);
            SetHyperlinkClickEvent();
            // Reset after loading so that the load, which replaces the document content and can
            // raise TextChanged, does not count as a user edit.
            alarmAreaHelpEditViewModel.IsViewModelModified = false;
        }

        private void SetHelpInfoIntoRichtextbox(string strTxtFormatValue)
        {
            // Un-escapes the entities written by XmlFormatDenotation, then loads the UTF-8 bytes
            // as RTF over the whole document, replacing its previous content.
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(UnXmlFormatDenotation(strTxtFormatValue)));
            var range = new TextRange(richTextBoxContent.Document.ContentStart, richTextBoxContent.Document.ContentEnd);
            range.Load(stream, dataFormat);
            stream.Close();
            HelpInfoContent = range.Text;
        }

        private string GetHelpInfoIntoRichtextbox()
        {
            var range = new TextRange(richTextBoxContent.Document.ContentStart, richTextBoxContent.Document.ContentEnd);
            // An empty document, or one holding only its final line break, counts as empty. Text
            // made only of spaces is still saved.
            if (string.IsNullOrEmpty(range.Text) || range.Text == "\r\n")
            {
                return string.Empty;
            }
            var stream = new MemoryStream();
            range.Save(stream, dataFormat);
            // The RTF bytes are decoded as UTF-8 and then escaped, which is the inverse of
            // SetHelpInfoIntoRichtextbox.
            string content = Encoding.UTF8.GetString(stream.ToArray());
            stream.Close();
            return XmlFormatDenotation(content);
        }

        public void SetHyperlinkClickEvent()
        {
            FlowDocument document = richTextBoxContent.Document;
            // Walks element boundaries from start to end. A position just before an ElementEnd has
            // the closing element as its Parent, so each Hyperlink is found once, at its own end.
            // Calling this twice attaches the handler twice.
            for (TextPointer position = document.ContentStart;
                 position != null && position.CompareTo(document.ContentEnd) <= 0;
                 position = position.GetNextContextPosition(LogicalDirection.Forward))
            {
                if (position.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.ElementEnd)
                {
                    var hyperlink = position.Parent as Hyperlink;
                    if (hyperlink != null)
                    {
                        // Links loaded from stored text get RequestNavigate, while links created
                        // in btnHyperLinkClick get Click; both reach hyLink_Click.
                        hyperlink.RequestNavigate += hyLink_Click;
                    }
                }
            }
        }

        private void hyLink_Click(object sender, RoutedEventArgs e)
        {
            Hyperlink hyperlink;
            try
            {
                hyperlink = sender as Hyperlink;
                if (hyperlink != null)
                {
                    Uri uri = hyperlink.NavigateUri;
                    // Only absolute http and https addresses are passed to Process.Start. Any
                    // other address, or a null one, is only shown in a message.
                    if (IsWebLink(uri))
                    {
                        Process.Start(uri.AbsoluteUri);
                    }
                    else
                    {
                        MessageBoxDialog.ShowMessage(string.Format(StringExtensions.FindResource("HyerlinkAddr"), uri != null ? uri.OriginalString : string.Empty), "Hint", false, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // If starting the process or showing the message throws, the link address is shown
                // with the exception message appended.
                hyperlink = sender as Hyperlink;
                if (hyperlink != null)
                {
                    MessageBoxDialog.ShowMessage(string.Format(StringExtensions.FindResource("HyerlinkAddr"), hyperlink.NavigateUri.OriginalString + ex.Message), "Hint", false, null);
                }
            }
        }

        private static bool IsWebLink(Uri uri)
        {
            // Null, relative, mailto or file addresses give false; only absolute http or https
            // addresses pass.
            return uri != null && uri.IsAbsoluteUri
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        internal static string UnXmlFormatDenotation(string strXmlValue)
        {
            // Reverses XmlFormatDenotation. &amp; is replaced last so that an escaped entity
            // survives: stored "&amp;lt;" contains no "&lt;" for the earlier step, so it becomes
            // "&lt;" rather than "<".
            strXmlValue = strXmlValue.Replace("&copy;", "©");
            strXmlValue = strXmlValue.Replace("&reg;", "®");
            strXmlValue = strXmlValue.Replace("&quot;", "\"");
            strXmlValue = strXmlValue.Replace("&apos;", "'");
            strXmlValue = strXmlValue.Replace("&gt;", ">");
            strXmlValue = strXmlValue.Replace("&lt;", "<");
            strXmlValue = strXmlValue.Replace("&amp;", "&");
            return strXmlValue;
        }

        internal static string XmlFormatDenotation(string strXmlValue)
        {
            // "&" must be escaped first, or the "&" inside the entities added below would be
            // escaped again. Example: "<" becomes "&lt;", not "&amp;lt;".
            strXmlValue = strXmlValue.Replace("&", "&amp;");
            strXmlValue = strXmlValue.Replace("<", "&lt;");
            strXmlValue = strXmlValue.Replace(">", "&gt;");
            strXmlValue = strXmlValue.Replace("'", "&apos;");
            strXmlValue = strXmlValue.Replace("\"", "&quot;");
            // © and ® are also written as named entities, which UnXmlFormatDenotation turns back.
            strXmlValue = strXmlValue.Replace("©", "&copy;");
            strXmlValue = strXmlValue.Replace("®", "&reg;");
            return strXmlValue;
        }

        private void colorSelectorSelectColor(object sender, RoutedEventArgs e)
        {
            // Events that are not SelectColorArgs change nothing but still return focus to the
            // editor.
            var colorArgs = e as SelectColorArgs;
            if (colorArgs != null)
            {
                Color color = colorArgs.SelectedColor;
                var brush = new SolidColorBrush(color);
                // Colour is applied only when the selection has non-whitespace text.
                // SetCreatedHyperlinkForeground then recolours the first hyperlink inside it and
                // moves the selection onto that link.
                if (!richTextBoxContent.Selection.IsEmpty && richTextBoxContent.Selection.Text.Trim() != string.Empty)
                {
                    richTextBoxContent.Selection.ApplyPropertyValue(TextElement.ForegroundProperty, brush);
                    SetCreatedHyperlinkForeground(brush);
                }
            }
            richTextBoxContent.Focus();
        }

        private void FontSizeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!richTextBoxContent.Selection.IsEmpty && richTextBoxContent.Selection.Text.Trim() != string.Empty)
            {
                // The combo box value is applied to the selection directly as the font size.
                richTextBoxContent.Selection.ApplyPropertyValue(TextElement.FontSizeProperty, comboBoxFontSize.SelectedValue);
            }
            richTextBoxContent.Focus();
        }

        private void FontFamilySelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!richTextBoxContent.Selection.IsEmpty && richTextBoxContent.Selection.Text.Trim() != string.Empty)
            {
                var range = new TextRange(richTextBoxContent.Selection.Start, richTextBoxContent.Selection.End);
                // The combo items are System.Drawing.FontFamily objects, so only their Name string
                // is applied to the WPF text.
                string fontName = ((System.Drawing.FontFamily)comboBoxFontFamily.SelectedValue).Name;
                range.ApplyPropertyValue(TextElement.FontFamilyProperty, fontName);
            }
            richTextBoxContent.Focus();
        }

        private void btnHyperLinkClick(object sender, RoutedEventArgs e)
        {
            TextSelection selection = richTextBoxContent.Selection;
            // A link needs selected non-whitespace text that ends within the paragraph where it
            // starts. A selection that begins outside any paragraph is also refused.
            if (selection.IsEmpty || string.IsNullOrEmpty(selection.Text.Trim()))
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("PleaseSelectLinkText"), StringExtensions.FindResource("Hint"), false, null);
            }
            else if (selection.Start.Paragraph == null || selection.Start.Paragraph.ContentEnd.CompareTo(selection.End) < 0)
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("SetLinkInSamePh"), StringExtensions.FindResource("Hint"), false, null);
            }
            else
            {
                var linkSetting = new WinHyperLinkSetting("http://www.");
                bool? result = linkSetting.ShowDialog();
                // Any result other than true, such as cancelling or closing the dialog, leaves the
                // text unchanged.
                if (result != true)
                {
                    return;
                }
                // Read before the new link is created, so an existing hyperlink in the selection
                // keeps its colour; otherwise the link is blue.
                SolidColorBrush foreground = GetCreatedHyperlinkForegroud();
                try
                {
                    // The Uri constructor throws on a relative or malformed address, and the
                    // Hyperlink constructor can throw if the range cannot be wrapped. Both cases
                    // end in the message below and return before any recolouring.
                    var navigateUri = new Uri(linkSetting.ViewModel.StrNavigateUri);
                    var hyperlink = new Hyperlink(selection.Start, selection.End)
                    {
                        Foreground = foreground,
                        NavigateUri = navigateUri
                    };
                    hyperlink.Click += hyLink_Click;
                }
                catch (Exception)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("SetHyperlinkIlleagle"), StringExtensions.FindResource("Hint"), false, null);
                    return;
                }
                selection.ApplyPropertyValue(TextElement.ForegroundProperty, foreground);
                SetCreatedHyperlinkForeground(foreground);
            }
        }

        public SolidColorBrush GetCreatedHyperlinkForegroud()
        {
            TextSelection selection = richTextBoxContent.Selection;
            // Blue is the default when the selection holds no hyperlink. The walk moves one symbol
            // at a time from the selection start to its end and stops at the first position inside
            // a Hyperlink. If that link's foreground is not a SolidColorBrush, the result is null.
            var brush = new SolidColorBrush(Colors.Blue);
            for (TextPointer position = selection.Start;
                 position != null && position.CompareTo(selection.End) <= 0;
                 position = position.GetPositionAtOffset(1, LogicalDirection.Forward))
            {
                var hyperlink = position.Parent as Hyperlink;
                if (hyperlink != null)
                {
                    brush = hyperlink.Foreground as SolidColorBrush;
                    break;
                }
            }
            return brush;
        }

        public void SetCreatedHyperlinkForeground(SolidColorBrush sBrush)
        {
            TextSelection selection = richTextBoxContent.Selection;
            for (TextPointer position = selection.Start;
                 position != null && position.CompareTo(selection.End) <= 0;
                 position = position.GetPositionAtOffset(1, LogicalDirection.Forward))
            {
                var hyperlink = position.Parent as Hyperlink;
                if (hyperlink != null)
                {
                    // Moves the selection onto the whole link before recolouring it. Only the
                    // first hyperlink met in the selection is changed.
                    richTextBoxContent.Selection.Select(hyperlink.ElementStart, hyperlink.ElementEnd);
                    hyperlink.Foreground = sBrush;
                    return;
                }
            }
        }

        private void tglBtnItalicClick(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as ToggleButton;
            if (toggleButton == null)
            {
                return;
            }
            TextSelection selection = richTextBoxContent.Selection;
            // Unlike the colour and font handlers, this styles a selection made only of
            // whitespace. An indeterminate (null) IsChecked applies nothing, and focus returns to
            // the editor only when the selection is used.
            if (!selection.IsEmpty && selection.Text != string.Empty)
            {
                if (toggleButton.IsChecked == true)
                {
                    richTextBoxContent.Selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Italic);
                }
                else if (toggleButton.IsChecked == false)
                {
                    richTextBoxContent.Selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Normal);
                }
                richTextBoxContent.Focus();
            }
        }

        private void tglBtnBoldClick(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as ToggleButton;
            if (toggleButton == null)
            {
                return;
            }
            TextSelection selection = richTextBoxContent.Selection;
            // Follows the same rules as tglBtnItalicClick, applied to font weight.
            if (!selection.IsEmpty && selection.Text != string.Empty)
            {
                if (toggleButton.IsChecked == true)
                {
                    richTextBoxContent.Selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
                }
                else if (toggleButton.IsChecked == false)
                {
                    richTextBoxContent.Selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Normal);
                }
                richTextBoxContent.Focus();
            }
        }

        private void richTextBoxContent_SelectionChanged(object sender, RoutedEventArgs e)
        {
            var richTextBox = sender as RichTextBox;
            if (richTextBox == null)
            {
                return;
            }
            // With text selected, the toolbar is enabled and synced from the selection. Otherwise
            // it is disabled and only shows the formatting at the caret.
            if (richTextBox.Selection != null && !string.IsNullOrEmpty(richTextBox.Selection.Text))
            {
                DealWithSelectionWords();
                SetEditControlsStatus(true);
                return;
            }

            SetEditControlsStatus(false);
            TextPointer start = richTextBox.Selection.Start;
            if (start == null)
            {
                return;
            }
            // A caret outside a Run leaves the toolbar disabled and keeps its previous values.
            var run = start.Parent as Run;
            if (run == null)
            {
                return;
            }

            string fontSizeText = run.FontSize.ToString();
            var fontFamilies = comboBoxFontFamily.ItemsSource as FontFamilySource;
            if (fontFamilies != null)
            {
                foreach (System.Drawing.FontFamily fontFamily in fontFamilies)
                {
                    // Compares the GDI family name with the run's WPF FontFamily.Source. A run
                    // whose family is not in the list leaves the combo selection as it was.
                    if (fontFamily.Name == run.FontFamily.Source)
                    {
                        comboBoxFontFamily.SelectedItem = fontFamily;
                        break;
                    }
                }
            }

            var fontSizes = comboBoxFontSize.ItemsSource as FontSizeSource;
            if (fontSizes != null)
            {
                foreach (double fontSize in fontSizes)
                {
                    // Sizes are compared as strings from ToString, so a run of size 12 matches the
                    // item 12, but 10.5 matches only an item 10.5.
                    if (fontSize.ToString() == fontSizeText)
                    {
                        comboBoxFontSize.SelectedItem = fontSize;
                        break;
                    }
                }
            }

            var viewModel = DataContext as AlarmAreaHelpEditViewModel;
            if (viewModel != null)
            {
                // Bold and italic are read by comparing the values' ToString results with "Bold"
                // and "Italic".
                viewModel.IsBold = run.GetValue(TextElement.FontWeightProperty).ToString() == "Bold";
                viewModel.IsItalic = run.GetValue(TextElement.FontStyleProperty).ToString() == "Italic";
            }
            // Only a set foreground is copied. A brush that is not a SolidColorBrush gives the
            // selector a null background.
            if (run.GetValue(TextElement.ForegroundProperty) != DependencyProperty.UnsetValue)
            {
                colorSelector.Background = run.GetValue(TextElement.ForegroundProperty) as SolidColorBrush;
            }
        }

        private void DealWithSelectionWords()
        {
            if (string.IsNullOrEmpty(richTextBoxContent.Selection.Text))
            {
                return;
            }
            object fontWeight = richTextBoxContent.Selection.GetPropertyValue(TextElement.FontWeightProperty);
            var viewModel = DataContext as AlarmAreaHelpEditViewModel;
            if (viewModel != null)
            {
                // GetPropertyValue returns UnsetValue when the selection mixes values, and then
                // the flag is cleared. A uniform value leaves the view model's flag as it was.
                if (fontWeight == DependencyProperty.UnsetValue)
                {
                    viewModel.IsBold = false;
                }
                if (richTextBoxContent.Selection.GetPropertyValue(TextElement.FontStyleProperty) == DependencyProperty.UnsetValue)
                {
                    viewModel.IsItalic = false;
                }
            }
            // The colour selector shows the selection's colour only when that colour is the same
            // across the whole selection.
            if (richTextBoxContent.Selection.GetPropertyValue(TextElement.ForegroundProperty) != DependencyProperty.UnsetValue)
            {
                colorSelector.Background = richTextBoxContent.Selection.GetPropertyValue(TextElement.ForegroundProperty) as SolidColorBrush;
            }
        }

        private void SetEditControlsStatus(bool blnFlag)
        {
            // Enables or disables every direct child of stackPanelSetting together.
            foreach (UIElement element in stackPanelSetting.Children)
            {
                element.IsEnabled = blnFlag;
            }
        }

        private void btnCancelHyperLink_Click(object sender, RoutedEventArgs e)
        {
            TextSelection selection = richTextBoxContent.Selection;
            // Captured before the text is cleared, because clearing changes Selection.Text.
            string selectedText = selection.Text;
            if (selection.IsEmpty || string.IsNullOrEmpty(selection.Text.Trim()))
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("PleaseSelectLinkText"), StringExtensions.FindResource("Hint"), false, null);
            }
            else if (selection.Start.Paragraph == null || selection.Start.Paragraph.ContentEnd.CompareTo(selection.End) < 0)
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("DeleteLinkInSamePh"), StringExtensions.FindResource("Hint"), false, null);
            }
            else
            {
                // Removes the link by deleting the selection and inserting its plain text at the
                // caret. Hyperlinks and other inline elements inside the selection are not carried
                // over.
                richTextBoxContent.Selection.Text = string.Empty;
                richTextBoxContent.CaretPosition.InsertTextInRun(selectedText);
            }
        }

        private void richTextBoxContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any text change marks the view model as modified. CancelClick asks before discarding
            // changes, and LoadEditHelpInfoEntity resets the flag after loading.
            alarmAreaHelpEditViewModel.IsViewModelModified = true;
        }
    }
}
