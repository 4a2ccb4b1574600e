/*
 * Event data holding the old and new camera strings. Both are set once by the constructor and are
 * read-only to other classes.
 */
using System;

namespace JALLATIX.CU.CommonBusiness
{
    public class TvWallCameraChangedEventArgs : EventArgs
    {
        public string NewCamera { get; private set; }
        public string OldCamera { get; private set; }

        public TvWallCameraChangedEventArgs(string oldCamera, string newCamera)
        {
            NewCamera = newCamera;
            OldCamera = oldCamera;
        }
    }
}
