/*
 * Pairs a UserCurtInfo and a UserEntity with an IsSelected flag, all three kept in the base
 * class's Get/Set store, so one object carries both views of a user together with its selection
 * state.
 */
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class UserInfoViewModel : IVSViewModelBase
    {
        public UserCurtInfo UserCurtInfo
        {
            get { return Get(() => UserCurtInfo); }
            set
            {
                Set(() => UserCurtInfo, value);
            }
        }
        public bool IsSelected
        {
            get { return Get(() => IsSelected); }
            set
            {
                Set(() => IsSelected, value);
            }
        }

        public UserEntity UserEntity
        {
            get { return Get(() => UserEntity); }
            set
            {
                Set(() => UserEntity, value);
            }
        }
    }
}
