using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace JALLATIX.CU.Common.Utils
{
    public static class WindowFormUtils
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowW(string className, string windowName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetVolumeInformationW(string root, StringBuilder name, int nameSize, out uint serial,
            out uint maxLength, out uint flags, StringBuilder fileSystem, int fileSystemSize);

        /// <summary>The handle of the top-level window with the class and title (null matches any), 0 if none.</summary>
        public static int FindWindow(string className, string windowName)
        {
            return FindWindowW(className, windowName).ToInt32();
        }

        /// <summary>
        /// The password as the client stores it: five characters of this computer's disk serial number
        /// after its third character, which the player subprocess (BackGroundWorker.Login) drops again.
        /// </summary>
        public static string GetPasswordWithHDSn(string password)
        {
            return password.Insert(3, HDSn().Substring(0, 5));
        }

        /// <summary>The stored password without the five characters GetPasswordWithHDSn put in.</summary>
        public static string GetPasswordWithoutHDSn(string password)
        {
            return password.Substring(0, 3) + password.Substring(8);
        }

        /// <summary>The serial number of the system disk's volume, as 8 hex digits.</summary>
        private static string HDSn()
        {
            uint serial, maxLength, flags;
            GetVolumeInformationW(Path.GetPathRoot(Environment.SystemDirectory), null, 0, out serial, out maxLength, out flags, null, 0);
            return serial.ToString("X8");
        }
    }
}
