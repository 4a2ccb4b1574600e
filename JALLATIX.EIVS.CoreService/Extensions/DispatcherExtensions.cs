using System;
using System.Windows.Threading;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class DispatcherExtensions
    {
        /// <summary>Runs the action at once on the dispatcher's thread, else on that thread and waits for it.</summary>
        public static void CheckAndInvoke(this Dispatcher dispatcher, Action action)
        {
            if (dispatcher.CheckAccess()) action();
            else dispatcher.Invoke(action);
        }

        /// <summary>Runs the action at once on the dispatcher's thread, else queues it there.</summary>
        public static void CheckAndBeginInvoke(this Dispatcher dispatcher, Action action)
        {
            if (dispatcher.CheckAccess()) action();
            else dispatcher.BeginInvoke(action);
        }
    }
}
