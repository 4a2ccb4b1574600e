namespace JALLATIX.EIVS.CoreService.Services
{
    /// <summary>
    /// An object an ObjectPool hands out and takes back.
    /// </summary>
    public abstract class PooledObject
    {
        /// <summary>Brings the object back to the state it had when new, before the pool hands it out again.</summary>
        protected internal abstract void ResetState();

        /// <summary>Frees what the object holds when the pool keeps it no longer.</summary>
        protected internal abstract void ReleaseResources();
    }
}
