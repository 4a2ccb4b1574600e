using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    public class AlarmDevItemViewModel : DeviceTreeItemBaseViewModel<AlarmDevEntity>
    {
        public AlarmDevItemViewModel(AlarmDevEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.DevName;

        public override TreeItemType ItemType => TreeItemType.AlarmIn;
    }
}
