/*
 * Event arguments holding one string, read and written unchanged through the xmlResult property.
 */
namespace JALLATIX.CU.CommonService.Event
{
    using System;

    public class AlarmReporterEventArgs : EventArgs
    {
        private string result;

        public string xmlResult
        {
            get { return result; }

            set { result = value; }
        }
    }
}
