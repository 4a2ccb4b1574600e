using System.Collections.Generic;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO.Alarm;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Lists the names of the given alarm types.
    /// </summary>
    public partial class WinShowAlarmType : BaseWindow
    {
        public WinShowAlarmType(List<AlarmTypeEntity> alarmTypeList)
        {
            InitializeComponent();
            var viewModel = new WinShowAlarmTypeViewModel();
            viewModel.SetPara(alarmTypeList);
            DataContext = viewModel;
        }
    }
}
