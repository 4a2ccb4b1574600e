using System;

namespace JALLATIX.EIVS.Framework.Base
{
    /// <summary>Event data of one value.</summary>
    public class EventArgs<T> : EventArgs
    {
        public T Data { get; set; }
    }
}
