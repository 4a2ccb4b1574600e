using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Preset linkage action: the cameras turned to a preset, each with its presets and the one
    /// chosen (kept in DevCurtInfo.Param as the preset id).
    /// </summary>
    public class UserCtrlPresetCfgViewModel : IVSViewModelBase
    {
        private readonly PlanManagementBusiness planBusiness = new PlanManagementBusiness();

        public UserCtrlPresetCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            SelectedDevs = new ObservableCollection<PresetCamera>();
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        public ObservableCollection<PresetCamera> SelectedDevs { get; private set; }

        public void SetDevSelected(List<DevCurtInfo> devs)
        {
            DevList.Clear();
            if (devs == null) return;
            devs.ForEach(p => DevList.Add(p.DevCode));
        }

        /// <summary>Shows the stored preset of each device.</summary>
        public void SetPresetsSelected(List<DevCurtInfo> devs)
        {
            SelectedDevs.Clear();
            if (devs == null) return;
            foreach (var dev in devs.Where(p => GetPresets(p.DevCode, p.DevName, true)))
            {
                var camera = SelectedDevs.First(p => p.CameraCode == dev.DevCode);
                camera.SelectedPreset = camera.PresetList.FirstOrDefault(p => p.PreSetLocationID == dev.Param);
            }
        }

        /// <summary>Adds the camera with its presets (false when it has none or they cannot be read), or removes it.</summary>
        public bool GetPresets(string cameraCode, string cameraName, bool isAdd)
        {
            var camera = SelectedDevs.FirstOrDefault(p => p.CameraCode == cameraCode);
            if (!isAdd)
            {
                if (camera != null) SelectedDevs.Remove(camera);
                return true;
            }
            if (camera != null) return true;
            try
            {
                var presets = planBusiness.GetPreSetLocationInfo(cameraCode, null);
                if (presets == null || presets.Count == 0) return false;
                SelectedDevs.Add(new PresetCamera { CameraCode = cameraCode, CameraName = cameraName, PresetList = presets });
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>The id of the preset chosen for the camera; false when none is chosen.</summary>
        public bool GetPresetId(string cameraCode, ref string presetId)
        {
            var camera = SelectedDevs.FirstOrDefault(p => p.CameraCode == cameraCode);
            if (camera == null || camera.SelectedPreset == null) return false;
            presetId = camera.SelectedPreset.PreSetLocationID;
            return true;
        }

        /// <summary>A camera of the action with its presets.</summary>
        public class PresetCamera : IVSViewModelBase
        {
            public string CameraCode { get; set; }

            public string CameraName { get; set; }

            public List<PTZPreSetLocationEntity> PresetList { get; set; }

            public PTZPreSetLocationEntity SelectedPreset
            {
                get { return Get(() => SelectedPreset); }
                set { Set(() => SelectedPreset, value); }
            }
        }
    }
}
