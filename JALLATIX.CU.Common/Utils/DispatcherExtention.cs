using System;
using System.Windows.Threading;

namespace JALLATIX.CU.Common.Utils
{
    public static class DispatcherExtention
    {
        /// <summary>Runs the action now when on the dispatcher's thread, else on it and waits.</summary>
        public static void CheckAndInvoke(Dispatcher dispatcher, Action action)
        {
            if (dispatcher.CheckAccess()) action();
            else dispatcher.Invoke(action);
        }
    }
}
