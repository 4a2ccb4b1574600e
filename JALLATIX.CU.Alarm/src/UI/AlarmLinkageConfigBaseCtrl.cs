/*
 * Base for controls that configure one alarm linkage action. It holds the AlarmLinkageActionEntity
 * being edited and lets subclasses override loading (SetDataSelf), validation (Check) and
 * read-back (GetDataSelf). Static helpers move camera codes between a CameraTreeSuite and
 * DevCurtInfo lists. IsDataSaved returns to null at construction and each time the control is
 * shown again, so a result from an earlier showing doesn't carry over.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    public class AlarmLinkageConfigBaseCtrl : BaseUserControl
    {
        #region 变量

        protected AlarmLinkageActionEntity action;
        /// <summary>
        /// Upper bound on distinct device codes that DevsCheck accepts.
        /// </summary>
        protected const int maxlinkageDevs = 8;

        #endregion

        #region 构造函数

        public AlarmLinkageConfigBaseCtrl()
        {
            IsDataSaved = null;
            IsVisibleChanged += AlarmLinkageConfigBaseCtrl_IsVisibleChanged;
        }

        void AlarmLinkageConfigBaseCtrl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // IsVisible changes both ways; only the change to visible resets the save state.
            if (Visibility == Visibility.Visible)
            {
                IsDataSaved = null;
            }
        }

        #endregion

        public virtual void SetDataSelf(AlarmLinkageActionEntity data)
        {
            action = data;
        }

        /// <summary>
        /// Non-virtual, so it stores the data without running any subclass override of SetDataSelf.
        /// </summary>
        public void SetData(AlarmLinkageActionEntity data)
        {
            action = data;
        }

        /// <summary>
        /// Returns null when no data was set; otherwise it writes a fixed GlobalParam into the same
        /// entity instance the caller passed in, then returns it.
        /// </summary>
        public virtual AlarmLinkageActionEntity GetDataSelf()
        {
            if (action != null)
            {
                action.GlobalParam = "11";
            }
            return action;
        }

        #region 属性

        /// <summary>
        /// Three-state: null means no save result for the current showing.
        /// </summary>
        public bool? IsDataSaved { get; set; }

        #endregion

        #region 方法

        public virtual bool Check()
        {
            // The base accepts everything; subclasses override this to validate their fields.
            return true;
        }

        /// <summary>Checks the given cameras in the tree, and only them.</summary>
        protected static void ShowCameras(CameraTreeSuite tree, IEnumerable<string> cameraCodes)
        {
            // Clearing first means cameras checked earlier do not stay checked alongside the new
            // set.
            tree.ViewModel.ClearSelected();
            tree.ViewModel.AddCheckedCameras(cameraCodes);
        }

        /// <summary>The cameras checked in the tree, as devices of the action.</summary>
        protected static List<DevCurtInfo> CheckedCameras(CameraTreeSuite tree)
        {
            // Duplicates by CameraCode collapse to one device, so a camera listed twice in the
            // selection yields a single DevCurtInfo.
            return tree.ViewModel.SelectedCameras.Distinct(p => p.CameraCode).Select(p => new DevCurtInfo { DevCode = p.CameraCode, DevName = p.CameraName }).ToList();
        }

        public bool DevsCheck(List<DevCurtInfo> devs)
        {
            // Counts distinct DevCode values, not entries: ten entries sharing eight codes pass,
            // while nine entries with nine codes fail. A null or empty list also fails and shows
            // the range hint.
            if (devs == null || devs.Count <= 0 || devs.GroupBy(p => p.DevCode).Count() > maxlinkageDevs)
            {
                MessageBoxDialog.ShowMessage("LkgDestDeviceRange".FindResource(), "Hint".FindResource());
                return false;
            }
            return true;
        }

        #endregion

        #region

        bool isAdd = false;
        public bool Flag
        {
            get
            {
                return isAdd;
            }

            set
            {
                isAdd = value;
            }
        }

        private bool Contains(List<DevCurtInfo> devs, DevCurtInfo dev)
        {
            return devs.Any(it => it.DevCode == dev.DevCode);
        }
        #endregion
    }
}
