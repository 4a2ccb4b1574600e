using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    public class AlarmAreaItemViewModel : TreeItemBase<AlarmAreaEntity>
    {
        private string imageSource;

        public AlarmAreaItemViewModel(AlarmAreaEntity entity) : base(entity)
        {
            imageSource = entity.IsGuard == IsGuardEnum.布防 ? "Arming_Menu_1" : "Disarm_Menu_1";
        }

        /// <summary>The key of the image shown for the area's guard state.</summary>
        public string ImageSource
        {
            get { return imageSource; }
            set
            {
                imageSource = value;
                NotifyPropertyChanged("ImageSource");
            }
        }

        public override string DisplayText
        {
            get { return Entity.AlarmAreaName; }
            set
            {
                Entity.AlarmAreaName = value;
                NotifyPropertyChanged("DisplayText");
            }
        }

        public override TreeItemType ItemType => TreeItemType.AlarmArea;
    }
}
