/*
 * Wraps the player control's window-event arguments in an EventArgs subclass for use by standard
 * .NET event handlers.
 */
using System;

namespace JALLATIX.CU.OCX
{
    public class IVSOcxEventArgs : EventArgs
    {
        private AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent args;

        public AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent Args
        {
            get { return args; }
            set { args = value; }
        }
    }
}
