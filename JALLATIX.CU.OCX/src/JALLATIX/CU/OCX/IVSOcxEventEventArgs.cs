/*
 * Wraps the player control's general event arguments in an EventArgs subclass for use by standard
 * .NET event handlers.
 */
using System;

namespace JALLATIX.CU.OCX
{
    public class IVSOcxEventEventArgs : EventArgs
    {
        private AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEvent args;

        public AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEvent Args
        {
            get { return args; }
            set { args = value; }
        }
    }
}
