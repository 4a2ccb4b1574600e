/*
 * Backs the editor for an MMS action: phone numbers, message text, a capture flag, and the codes
 * of the selected devices. SetParam and GetParam convert between these fields and an
 * XML-serialized AlarmLinkageParamEntity, with To mapped to Phones and Body to MMS. IsCapture
 * switches IsShowDevs between Visible and Collapsed, and SetDevSelected turns capture on only when
 * at least one device is supplied.
 */
using JALLATIX.CU.Common.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using JALLATIX.CU.Entity.DTO;
using System.Windows;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class UserCtrlMMSCfgViewModel : IVSViewModelBase
    {
        public UserCtrlMMSCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            Phones = "";
            MMS = "";
            IsCapture = false;
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        /// <summary>
        /// Accepts an empty or all-whitespace value, or comma-separated entries made only of
        /// digits, +, - and parentheses, with spaces allowed around each entry; "(01)234-56, +789"
        /// passes, while "12 34" fails because of the space inside an entry.
        /// </summary>
        [RegexpValidation("^(?:(?:\\s*[\\d\\+\\-\\(\\)]+\\s*(?:,\\s*[\\d\\+\\-\\(\\)]+\\s*)*)|\\s*)$",
            "LKG_TELS", "0,128", true, 0)]
        public string Phones
        {
            get { return Get(() => Phones); }
            set { Set(() => Phones, value); }
        }

        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$",
            "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,128", false, 0)]
        public string MMS
        {
            get { return Get(() => MMS); }
            set
            {
                Set(() => MMS, value);
            }
        }

        public bool IsCapture
        {
            get { return Get(() => IsCapture); }
            set
            {
                Set(() => IsCapture, value);
                // IsShowDevs is recomputed on every assignment, so the device area shows only
                // while capture is on.
                IsShowDevs = IsCapture ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility IsShowDevs
        {
            get { return Get(() => IsShowDevs); }
            set { Set(() => IsShowDevs, value); }
        }

        /// <summary>
        /// 初始化选中的设备列表
        /// </summary>
        /// <param name="devs"></param>
        public void SetDevSelected(List<DevCurtInfo> devs)
        {
            DevList.Clear();
            // A non-null but empty list is treated the same as null: capture is switched off and
            // the device list stays empty.
            if (devs != null && devs.Count > 0)
            {
                IsCapture = true;
                foreach (var devCurtInfo in devs)
                {
                    DevList.Add(devCurtInfo.DevCode);
                }
            }
            else
            {
                IsCapture = false;
            }
        }

        /// <summary>
        /// 设置参数编辑界面值
        /// </summary>
        /// <param name="param"></param>
        public void SetParam(string param)
        {
            // The deserialized To value fills Phones and Body fills MMS, the reverse of what
            // GetParam writes.
            var alarmLinkageParamEntity = Serializer.DeserializeToEntity<AlarmLinkageParamEntity>(param);
            Phones = alarmLinkageParamEntity.To;
            MMS = alarmLinkageParamEntity.Body;
        }

        /// <summary>
        /// 获取当前参数编辑界面上的值
        /// </summary>
        /// <returns></returns>
        public string GetParam()
        {
            // Unlike the email editor, the phone list is written as entered, without removing line
            // breaks.
            var obj = new AlarmLinkageParamEntity {To = Phones, Body = MMS };
            return Serializer.SerializeToXml(obj);
        }
    }
}
