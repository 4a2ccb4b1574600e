using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Passes a message with its arguments from where it arises to every handler registered for it.
    /// </summary>
    public class CommonMessager
    {
        public static readonly CommonMessager Messenger = new CommonMessager();

        private readonly Dictionary<CommonMessagerEnum, Action<object[]>> handlers = new Dictionary<CommonMessagerEnum, Action<object[]>>();

        public void Register(CommonMessagerEnum message, Action<object[]> handler)
        {
            lock (handlers)
            {
                Action<object[]> existing;
                handlers.TryGetValue(message, out existing);
                handlers[message] = existing + handler;
            }
        }

        public void NotifyAll(CommonMessagerEnum message, params object[] args)
        {
            Action<object[]> handler;
            lock (handlers)
            {
                handlers.TryGetValue(message, out handler);
            }
            if (handler != null)
            {
                handler(args);
            }
        }

        /// <summary>NotifyAll on a pool thread; returns at once.</summary>
        public void NotifyAllAsyn(CommonMessagerEnum message, params object[] args)
        {
            Task.Run(() => NotifyAll(message, args));
        }
    }
}
