using System;
using System.Windows.Threading;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Common.Utils
{
    public static class DispatcherExtention
    {
        /// <summary>Runs the action now when on the dispatcher's thread, else on it and waits.</summary>
        public static void CheckAndInvoke(Dispatcher dispatcher, Action action) => dispatcher.CheckAndInvoke(action);
    }
}
