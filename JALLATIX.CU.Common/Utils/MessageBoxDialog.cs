using System;
using System.Linq;
using System.Windows;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Common.Utils
{
    /// <summary>
    /// The client's message boxes, shown on the UI thread whatever thread asks, over the given owner
    /// or the active window. Titles are language keys or texts.
    /// </summary>
    public static class MessageBoxDialog
    {
        public static void ShowMessage(string message, string title = "", bool isWarning = false, Window owner = null)
        {
            Show(message, title, MessageBoxButton.OK, isWarning ? MessageBoxImage.Warning : MessageBoxImage.Information, owner);
        }

        /// <summary>Shows the text of the failure's result code (the code itself when no text is known).</summary>
        public static void ShowIVSException(IVSException exception, string title = null, Window owner = null)
        {
            var text = string.IsNullOrEmpty(exception.ResultCode) ? exception.Message : ResourcesService.FindResouce(exception.ResultCode);
            Show(text, title ?? "Hint", MessageBoxButton.OK, MessageBoxImage.Error, owner);
        }

        public static bool AskYesOrNoQuestion(string message, string title = "", Window owner = null)
        {
            return Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question, owner) == MessageBoxResult.Yes;
        }

        public static bool AskConfirmOrCancelQuestion(string message, string title = "", Window owner = null)
        {
            return Show(message, title, MessageBoxButton.OKCancel, MessageBoxImage.Question, owner) == MessageBoxResult.OK;
        }

        private static MessageBoxResult Show(string message, string title, MessageBoxButton buttons, MessageBoxImage image, Window owner)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
                return (MessageBoxResult)dispatcher.Invoke(new Func<MessageBoxResult>(() => Show(message, title, buttons, image, owner)));
            title = ResourcesService.FindResouce(title ?? string.Empty);
            owner = owner ?? Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            return owner != null ? MessageBox.Show(owner, message, title, buttons, image) : MessageBox.Show(message, title, buttons, image);
        }
    }
}
