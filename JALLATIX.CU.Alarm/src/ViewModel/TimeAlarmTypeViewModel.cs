using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Second page of the linkage-recording wizard: the camera alarm types that start the
    /// recording.
    /// </summary>
    public class TimeAlarmTypeViewModel : WizardPageViewModel
    {
        /// <summary>Alarm-in type of cameras.</summary>
        private const string CameraAlarmInType = "01";

        public List<AlarmTypeForAlarmLinkageDisplay> AlarmTypeList
        {
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }

        /// <summary>Loads the camera alarm types the first time the page is shown.</summary>
        public override void LoadInfo()
        {
            if (IsLoaded) return;
            try
            {
                AlarmTypeList = new AlarmLinkageBusiness().GetAllAlarmTypesWithAlarmInType(CameraAlarmInType, null)
                    .Select(p => new AlarmTypeForAlarmLinkageDisplay { Name = p.AlarmTypeName, Enabled = true, AlarmTypeInfo = p }).ToList();
                IsLoaded = true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }
    }
}
