using System.Collections.Generic;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Operator picker for handing an alarm over: the users ticked when the dialog was confirmed.
    /// </summary>
    public class WinOperatorsViewModel : IVSViewModelBase
    {
        public WinOperatorsViewModel(UserOnLineStatusEnum searchUser)
        {
            SearchUser = searchUser;
            SelectedCommissionUserList = new List<UserEntity>();
        }

        /// <summary>Which users (online, offline, all) the caller asked to choose from.</summary>
        public UserOnLineStatusEnum SearchUser { get; private set; }

        public List<UserEntity> SelectedCommissionUserList { get; private set; }
    }
}
