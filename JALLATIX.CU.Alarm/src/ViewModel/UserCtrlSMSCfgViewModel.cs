using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Short-message linkage action: the phone numbers and the text, kept in the action's
    /// GlobalParam as linkage parameter XML.
    /// </summary>
    public class UserCtrlSMSCfgViewModel : IVSViewModelBase
    {
        public UserCtrlSMSCfgViewModel()
        {
            Phones = "";
            SMS = "";
        }

        [RegexpValidation("^(?:(?:\\s*[\\d\\+\\-\\(\\)]+\\s*(?:,\\s*[\\d\\+\\-\\(\\)]+\\s*)*)|\\s*)$",
            "LKG_TELS", "0,128", true, 0)]
        public string Phones
        {
            get { return Get(() => Phones); }
            set { Set(() => Phones, value); }
        }

        public string SMS
        {
            get { return Get(() => SMS); }
            set { Set(() => SMS, value); }
        }

        public void SetParam(string param)
        {
            var alarmLinkageParamEntity = Serializer.DeserializeToEntity<AlarmLinkageParamEntity>(param);
            Phones = alarmLinkageParamEntity.To;
            SMS = alarmLinkageParamEntity.Body;
        }

        public string GetParam()
        {
            return Serializer.SerializeToXml(new AlarmLinkageParamEntity { To = Phones, Body = SMS });
        }
    }
}
