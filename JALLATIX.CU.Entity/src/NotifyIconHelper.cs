using System;
using System.Runtime.InteropServices;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 托盘图标处理。已退出的子进程（如电视墙）留在通知区域的图标，要等鼠标划过才会被系统删除，
    /// 这里向通知区域（及其溢出窗口）的工具栏逐点发送鼠标移动消息，让系统删除这些图标。
    /// </summary>
    public static class NotifyIconHelper
    {
        private const uint WM_MOUSEMOVE = 0x0200;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool GetClientRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// 删除已退出子进程 name 留下的托盘图标
        /// </summary>
        public static void DeleteSavedNotifyIcon(string name)
        {
            Sweep(FindChain("Shell_TrayWnd", "TrayNotifyWnd", "SysPager", "ToolbarWindow32"));
            Sweep(FindChain("NotifyIconOverflowWindow", "ToolbarWindow32"));
        }

        private static IntPtr FindChain(params string[] classNames)
        {
            IntPtr hWnd = IntPtr.Zero;
            foreach (var className in classNames)
            {
                hWnd = FindWindowEx(hWnd, IntPtr.Zero, className, null);
                if (hWnd == IntPtr.Zero)
                {
                    break;
                }
            }
            return hWnd;
        }

        private static void Sweep(IntPtr toolbar)
        {
            RECT rect;
            if (toolbar == IntPtr.Zero || !GetClientRect(toolbar, out rect))
            {
                return;
            }
            for (int x = 0; x < rect.Right; x += 5)
            {
                for (int y = 0; y < rect.Bottom; y += 5)
                {
                    SendMessage(toolbar, WM_MOUSEMOVE, IntPtr.Zero, (IntPtr)((y << 16) | x));
                }
            }
        }
    }
}
