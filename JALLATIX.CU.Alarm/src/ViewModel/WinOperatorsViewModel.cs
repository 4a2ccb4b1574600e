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
            SelectedCommissionUserList = new List<UserEntity>();
        }

        public List<UserEntity> SelectedCommissionUserList { get; private set; }
    }
}
