using System;

namespace JALLATIX.EIVS.CoreService.Services
{
    /// <summary>
    /// Lets an ObjectPool hold any object: the reset and release steps are actions on it.
    /// </summary>
    public class PooledObjectWrapper<T> : PooledObject
    {
        public PooledObjectWrapper(T resource)
        {
            InternalResource = resource;
        }

        public T InternalResource { get; private set; }

        public Action<T> WrapperResetStateAction { get; set; }

        public Action<T> WrapperReleaseResourcesAction { get; set; }

        protected internal override void ResetState()
        {
            if (WrapperResetStateAction != null)
            {
                WrapperResetStateAction(InternalResource);
            }
        }

        protected internal override void ReleaseResources()
        {
            if (WrapperReleaseResourcesAction != null)
            {
                WrapperReleaseResourcesAction(InternalResource);
            }
        }
    }
}
