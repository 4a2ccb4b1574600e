using System;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.EIVS.Framework
{
    /// <summary>
    /// Passes a message to every recipient registered for the message's type.
    /// </summary>
    public class TypeMessenger
    {
        private readonly List<Tuple<object, Type, Delegate>> registrations = new List<Tuple<object, Type, Delegate>>();

        public void Register<T>(object recipient, Action<T> handler)
        {
            lock (registrations)
            {
                registrations.Add(Tuple.Create(recipient, typeof(T), (Delegate)handler));
            }
        }

        public void Unregister<T>(object recipient)
        {
            lock (registrations)
            {
                registrations.RemoveAll(r => r.Item1 == recipient && r.Item2 == typeof(T));
            }
        }

        public void NotifyAll<T>(T message)
        {
            List<Action<T>> handlers;
            lock (registrations)
            {
                handlers = registrations.Where(r => r.Item2 == typeof(T)).Select(r => (Action<T>)r.Item3).ToList();
            }
            handlers.ForEach(h => h(message));
        }
    }
}
