using System.Threading;
using System.Windows.Threading;

namespace JALLATIX.EIVS.CoreService.Utils
{
    public static class WorkerThread
    {
        /// <summary>
        /// Starts a background thread in the given apartment that runs a Dispatcher until it is shut
        /// down, and returns that Dispatcher once it runs.
        /// </summary>
        public static Dispatcher CreateLongWorkThread(ApartmentState apartmentState = ApartmentState.MTA)
        {
            Dispatcher dispatcher = null;
            using (var started = new ManualResetEventSlim())
            {
                var thread = new Thread(() =>
                {
                    dispatcher = Dispatcher.CurrentDispatcher;
                    started.Set();
                    Dispatcher.Run();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(apartmentState);
                thread.Start();
                started.Wait();
            }
            return dispatcher;
        }
    }
}
