/*
 * Backs the editor for an email action: recipient addresses, message body, a capture flag, and the
 * codes of the selected devices. SetParam and GetParam convert between these fields and an
 * AlarmLinkageParamEntity serialized as XML, mapping To to Emails and Body to EmailContent.
 * IsCapture drives the IsShowDevs visibility, and SetDevSelected sets IsCapture from whether any
 * devices were given. So the device list is shown only while capture is on.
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
    public class UserCtrlEmailCfgViewModel : IVSViewModelBase
    {
        public UserCtrlEmailCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            Emails = "";
            EmailContent = "";
            IsCapture = false;
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        [RegexpValidation(
            "^(?:(?:\\s*[\\w\\.\\-]+@([\\w\\-]+\\.)+[\\w\\-]+\\s*(?:,\\s*[\\w\\.\\-]+@([\\w\\-]+\\.)+[\\w\\-]+\\s*)*)|\\s*)$",
            "LKG_EMAILS", "0,128", true, 0)]
        public string Emails
        {
            get { return Get(() => Emails); }
            set { Set(() => Emails, value); }
        }

        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$",
            "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,128", false, 0)]
        public string EmailContent
        {
            get { return Get(() => EmailContent); }
            set
            {
                Set(() => EmailContent, value);
            }
        }

        public bool IsCapture
        {
            get { return Get(() => IsCapture); }
            set
            {
                Set(() => IsCapture, value);
                // Visibility is recomputed on every assignment, so IsShowDevs always matches
                // IsCapture; Collapsed also removes the device area from the layout.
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
            // The serialized string's To value goes into Emails and its Body value into
            // EmailContent, the reverse of what GetParam writes.
            var alarmLinkageParamEntity = Serializer.DeserializeToEntity<AlarmLinkageParamEntity>(param);
            Emails = alarmLinkageParamEntity.To;
            EmailContent = alarmLinkageParamEntity.Body;
        }

        /// <summary>
        /// 获取当前参数编辑界面上的值
        /// </summary>
        /// <returns></returns>
        public string GetParam()
        {
            var obj = new AlarmLinkageParamEntity {To = Emails.Replace("\r","").Replace("\n","") , Body = EmailContent };
            return Serializer.SerializeToXml(obj);
        }
    }
}
