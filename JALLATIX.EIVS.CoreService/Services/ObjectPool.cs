using System;
using System.Collections.Generic;

namespace JALLATIX.EIVS.CoreService.Services
{
    /// <summary>
    /// Keeps objects made by a factory for reuse. It makes the minimum number at once, hands out a
    /// kept object or a new one, and on return resets the object and keeps it, or releases it when
    /// the maximum number is kept already.
    /// </summary>
    public class ObjectPool<T> where T : PooledObject
    {
        private const int DefaultMinimumSize = 1;
        private const int DefaultMaximumSize = 10;

        private readonly Func<T> factory;
        private readonly int maximumSize;
        private readonly Queue<T> objects = new Queue<T>();

        public ObjectPool(Func<T> factory) : this(DefaultMinimumSize, DefaultMaximumSize, factory)
        {
        }

        public ObjectPool(int minimumSize, int maximumSize, Func<T> factory)
        {
            this.factory = factory;
            this.maximumSize = maximumSize;
            for (int i = 0; i < minimumSize; i++)
            {
                objects.Enqueue(factory());
            }
        }

        public T GetObject()
        {
            lock (objects)
            {
                if (objects.Count > 0)
                {
                    return objects.Dequeue();
                }
            }
            return factory();
        }

        public void ReturnObject(T item)
        {
            item.ResetState();
            lock (objects)
            {
                if (objects.Count < maximumSize)
                {
                    objects.Enqueue(item);
                    return;
                }
            }
            item.ReleaseResources();
        }
    }
}
