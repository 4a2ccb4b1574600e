using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.DeviceTree
{
    public class NvrIoItemViewModel : DeviceTreeItemBaseViewModel<NvrIoEntity>
    {
        public NvrIoItemViewModel(NvrIoEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.Name;

        public override TreeItemType ItemType => Entity.IoType == NvrIoTypeEnum.Out ? TreeItemType.AlarmOut : TreeItemType.AlarmIn;
    }
}
