/*
 * Holds a width and height pair that can be compared by value and copied.
 */
using System;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    public class MediaResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
        //--------------------------------------------------------------------------------
        public bool Equals(MediaResolution resolution)
        {
            // Returns false for null, e.g. 1920x1080 against 1920x720 is false. This overload does
            // not override object.Equals, so hash-based collections still compare by reference.
            return resolution != null && resolution.Width == this.Width && resolution.Height == this.Height;
        }
        //--------------------------------------------------------------------------------
        public MediaResolution Clone()
        {
            // Both fields are ints, so the new instance is a full independent copy.
            return new MediaResolution()
            {
                Width = this.Width,
                Height = this.Height
            };
        }
        //--------------------------------------------------------------------------------
    }
}
