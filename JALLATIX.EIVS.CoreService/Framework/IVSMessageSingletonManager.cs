using System;
using System.Collections.Generic;

namespace JALLATIX.EIVS.Framework
{
    /// <summary>
    /// One shared messenger per messenger type, made on first request.
    /// </summary>
    public static class IVSMessageSingletonManager
    {
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static T GetInstance<T>(params object[] args)
        {
            lock (instances)
            {
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    instance = Activator.CreateInstance(typeof(T), args);
                    instances[typeof(T)] = instance;
                }
                return (T)instance;
            }
        }
    }
}
