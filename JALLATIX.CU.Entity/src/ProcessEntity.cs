/*
 * Plain holder that pairs a process name with its numeric ID, with no base class and no change
 * notification.
 */
using System.IO.MemoryMappedFiles;

namespace JALLATIX.CU.Entity
{
    //进程实体对象
    public class ProcessEntity
    {
        private string _ProcessName;
        /// <summary>
        /// Defaults to 0 until assigned, and nothing checks that it matches ProcessName.
        /// </summary>
        private int _ProcessID;

        public string ProcessName
        {
            get { return _ProcessName; }
            set
            {
                _ProcessName = value;
            }
        }
        public int ProcessID
        {
            get { return _ProcessID; }
            set
            {
                _ProcessID = value;
            }
        }
    }
}
