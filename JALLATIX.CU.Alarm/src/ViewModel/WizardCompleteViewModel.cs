using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Last page of the linkage-recording wizard: adds, for each chosen camera and alarm type, a
    /// linkage rule in which the camera records itself, and lists the result of each.
    /// </summary>
    public class WizardCompleteViewModel : WizardPageViewModel
    {
        /// <summary>Recording length (seconds) of the rules, the recording action's default.</summary>
        private const string RecordVideoTime = "10";

        private readonly BatchResultDetailViewModel result;

        public WizardCompleteViewModel(BatchResultDetailViewModel result)
        {
            this.result = result;
        }

        /// <summary>Runs the batch the first time the page is shown.</summary>
        public override void LoadInfo()
        {
            if (IsLoaded) return;
            IsLoaded = true;
            var business = new AlarmLinkageBusiness();
            var devs = Container.GetPage<SelectDeviceViewModel>().SelectedDevs.Where(p => p.IsChecked).ToList();
            var alarmTypes = (Container.GetPage<TimeAlarmTypeViewModel>().AlarmTypeList ?? new List<AlarmTypeForAlarmLinkageDisplay>()).Where(p => p.Checked).ToList();
            foreach (var dev in devs)
            {
                foreach (var alarmType in alarmTypes)
                {
                    var linkage = new AlarmLinkageAddEntity
                    {
                        AlarmInCode = dev.DevCode,
                        AlarmInType = ((int)AlarmInTypeEnum.SHOT_DEVICE).ToString("D2"),
                        AlarmType = alarmType.AlarmTypeInfo.AlarmType,
                        ActionList = new List<AlarmLinkageActionEntity>
                        {
                            new AlarmLinkageActionEntity
                            {
                                ActionType = ActionTypeEnum.LKG_RECORD_VIDEO,
                                ActionBranch = AlarmLinkageBranchEnum.EXECUTE_ALLWAYS,
                                GlobalParam = RecordVideoTime,
                                DevList = new List<DevCurtInfo> { new DevCurtInfo { DevCode = dev.DevCode, DevName = dev.DevName } }
                            }
                        }
                    };
                    string text;
                    try
                    {
                        business.AddLinkage(linkage);
                        text = "Success".FindResource();
                    }
                    catch (IVSException ex)
                    {
                        text = ex.ResultCode;
                    }
                    result.Results.Add(new KeyValuePair<string, string>(dev.DevName + " " + alarmType.Name, text));
                }
            }
        }
    }
}
