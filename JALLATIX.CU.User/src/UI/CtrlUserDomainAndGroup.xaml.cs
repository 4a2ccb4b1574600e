/*
 * Code-behind that only builds the view and binds it to a UserDomainAndGroupViewModel created from
 * the domain code passed in.
 */
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.User.ViewModel;
// ReSharper disable once RedundantUsingDirective
using System.Windows;using JALLATIX.CU.Common.ViewModel;using JALLATIX.CU.Common.Utils;using System.Windows.Documents;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// CtrlUserDomainAndGroup.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlUserDomainAndGroup
    {
        public CtrlUserDomainAndGroup(string domainCode)
        {
            InitializeComponent();
            // The domain code goes only to the view model, so the control holds no state of its
            // own.
            DataContext = new UserDomainAndGroupViewModel(domainCode);
        }
    }
}
