using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// New-user wizard: create the users, give them their priority, place them in groups. The caller
    /// sets the target group, domain and the user tree before showing it.
    /// </summary>
    public partial class WinWizardAddUser
    {
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        public WinWizardAddUser()
        {
            InitializeComponent();
            // The directory-user helper finds this window by its title.
            Title = "NewUserWizardTitle".FindResource();
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(WndProc);
        }

        /// <summary>
        /// The directory-user helper sends its accounts ("domain\name" entries) as WM_COPYDATA text;
        /// they are added once its SendMessage has returned.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg != WM_COPYDATA) return IntPtr.Zero;
            var data = (COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(COPYDATASTRUCT));
            string users = Marshal.PtrToStringUni(data.lpData, data.cbData / 2).TrimEnd('\0');
            Dispatcher.BeginInvoke(new Action(() => CreateUser.AddDomainUser(users)));
            handled = true;
            return new IntPtr(1);
        }

        private CreateUserViewModel CreateUser
        {
            get { return (CreateUserViewModel)createUserPage.DataContext; }
        }

        public string GroupID
        {
            get { return CreateUser.GroupID; }
            set { CreateUser.GroupID = value; }
        }

        public string DomainCode
        {
            get { return CreateUser.DomainCode; }
            set { CreateUser.DomainCode = value; }
        }

        public ObservableCollectionAdv<TreeItemBase> UserRootDataSource
        {
            get { return CreateUser.UserRootDataSource; }
            set { CreateUser.UserRootDataSource = value; }
        }
    }
}
