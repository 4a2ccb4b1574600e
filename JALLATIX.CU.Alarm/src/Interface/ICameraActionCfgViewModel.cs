using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.Interface
{
    /// <summary>
    /// View model of a linkage action that only picks cameras: the codes of the picked cameras.
    /// </summary>
    public interface ICameraActionCfgViewModel
    {
        ObservableCollection<string> DevList { get; }

        void SetDevSelected(List<DevCurtInfo> devs);
    }
}
