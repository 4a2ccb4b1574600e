/*
 * An empty class that holds no state and has only a parameterless constructor.
 */
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.User.ViewModel.AlarmSubscriptionViewModels
{
    class AlarmSubscriptionSettingViewModel 
    {
        public AlarmSubscriptionSettingViewModel()
        { 
        }
    }
}
