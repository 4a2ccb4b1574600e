// Stand-in for eivs_adddomainuser.exe, the directory user picker that the new-user wizard starts
// (CreateUserViewModel.AddDomainUser()); its code is not here and no registry serves it. This plain
// window takes one "domain\name" account per line and, on OK, sends them separated by '\r' as
// WM_COPYDATA (UTF-16 text) to the window whose handle is the first command-line argument.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JALLATIX.CU.AddDomainUser
{
    internal static class Program
    {
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        [STAThread]
        private static void Main(string[] args)
        {
            long handle;
            if (args.Length == 0 || !long.TryParse(args[0], out handle)) return;
            var users = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var form = new Form { Text = "domain\\name", Width = 320, Height = 240, StartPosition = FormStartPosition.CenterScreen, TopMost = true };
            form.Controls.Add(users);
            form.Controls.Add(ok);
            if (form.ShowDialog() != DialogResult.OK) return;
            string text = string.Join("\r", users.Lines.Select(p => p.Trim()).Where(p => p.Length > 0));
            var data = new COPYDATASTRUCT { cbData = (text.Length + 1) * 2, lpData = Marshal.StringToHGlobalUni(text) };
            try
            {
                SendMessage(new IntPtr(handle), WM_COPYDATA, IntPtr.Zero, ref data);
            }
            finally
            {
                Marshal.FreeHGlobal(data.lpData);
            }
        }
    }
}
