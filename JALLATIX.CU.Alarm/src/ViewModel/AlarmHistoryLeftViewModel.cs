/*
 * Collects alarm-source codes for an alarm history query and pairs each code with a domain code.
 * GetAlarmInCodeList reads the current selection from the camera tree, the two optional
 * alarm-input trees and SelectedAlarmAreaDevList. GetAllAlarmInCodeList instead reads every camera
 * and alarm device listed by DeviceTreeBusiness, plus the same area list. Both fill a fresh
 * dictionary in a fixed order and skip any code already present, so the first source to supply a
 * code decides its domain. The trees are assigned from outside through the auto-properties at the
 * end of the class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using System.Linq.Expressions;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Common;


using System.Windows;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService.Extensions;
namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmHistoryLeftViewModel : ItemViewModelBase
    {
        public ObservableCollection<string> SelectedCameraList
        {
            get
            {
                return Get(() => SelectedCameraList);
            }
            set
            {
                Set(() => SelectedCameraList, value);
            }
        }

        public Dictionary<string, string> SelectedAlarmInList
        {
            get
            {
                return Get(() => SelectedAlarmInList);
            }
            set
            {
                Set(() => SelectedAlarmInList, value);
            }
        }

        public ObservableCollection<string> SelectedAlarmAreaDevList
        {
            get
            {
                return Get(() => SelectedAlarmAreaDevList);
            }
            set
            {
                Set(() => SelectedAlarmAreaDevList, value);
            }
        }
        /// <summary>
        /// Creates the area list up front because both lookup methods enumerate it without a null
        /// check; SelectedCameraList is not initialised here.
        /// </summary>
        public AlarmHistoryLeftViewModel()
        {
            SelectedAlarmInList = new Dictionary<string, string>();
            SelectedAlarmAreaDevList = new ObservableCollection<string>();
        }

        public Dictionary<String, String> GetAlarmInCodeList()
        {
            Dictionary<string, string> alarmInCodeList = new Dictionary<string, string>();

            // Cameras are added first, so their domain codes take priority over any alarm device
            // that shares the same code.
            CameraTree.SelectedCameras.ForEach(p =>
            {
                if (!alarmInCodeList.ContainsKey(p.CameraCode))
                {
                    alarmInCodeList.Add(p.CameraCode, p.DomainCode);
                }
            });

            // Either alarm-input tree may be null, in which case it simply adds nothing to the
            // result.
            if (null != AlarmInTree)
            {
                AlarmInTree.SelectedItems.OfType<AlarmDevItemViewModel>().Distinct(p => p.Code).ToList().ForEach(n =>
                {
                    if (!alarmInCodeList.ContainsKey(n.Code))
                    {
                        alarmInCodeList.Add(n.Code, n.Entity.DomainCode);
                    }
                }
                  );
            }

            if (null != ExtenalAlarmInTree)
            {
                ExtenalAlarmInTree.SelectedItems.OfType<AlarmDevItemViewModel>().Distinct(p => p.Code).ToList().ForEach(n =>
                {
                    if (!alarmInCodeList.ContainsKey(n.Code))
                    {
                        alarmInCodeList.Add(n.Code, n.Entity.DomainCode);
                    }
                });
            }

            // Area entries are plain strings whose last '#'-separated segment is used as the
            // domain, so "A#B#D1" maps to "D1", and an entry without '#' maps to itself; the loop
            // runs over a copied list.
            SelectedAlarmAreaDevList.ToList().ForEach(n =>
            {
                if (!alarmInCodeList.ContainsKey(n))
                {
                    string[] codes = n.Split('#');
                    alarmInCodeList.Add(n, codes[codes.Length - 1]);
                }
            }
            );
            return alarmInCodeList;
        }

        /// <summary>
        /// Performs the same merge as GetAlarmInCodeList but over every known camera and alarm
        /// device rather than the user's selection; only the area list still comes from the
        /// selection.
        /// </summary>
        public Dictionary<String, String> GetAllAlarmInCodeList()
        {
            Dictionary<string, string> alarmInCodeList = new Dictionary<string, string>();

            List<VideoInChanInfo> cameraTree = DeviceTreeBusiness.CameraList;
            List<AlarmDevEntity> alarmInTree = DeviceTreeBusiness.AlarmDevList;
            cameraTree.ForEach(p =>
            {
                if (!alarmInCodeList.ContainsKey(p.CameraCode))
                {
                    alarmInCodeList.Add(p.CameraCode, p.DomainCode);
                }
            }
                );
            alarmInTree.ForEach(n =>
            {
                if (!alarmInCodeList.ContainsKey(n.DevCode))
                {
                    alarmInCodeList.Add(n.DevCode, n.DomainCode);
                }
            });

            SelectedAlarmAreaDevList.ToList().ForEach(n =>
                {
                    if (!alarmInCodeList.ContainsKey(n))
                    {
                        string[] codes = n.Split('#');
                        alarmInCodeList.Add(n, codes[codes.Length - 1]);
                    }
                }
            );
            return alarmInCodeList;
        }

        /// <summary>
        /// Must be assigned before GetAlarmInCodeList is called, since that method dereferences it
        /// without a null check.
        /// </summary>
        public CameraTreeSuiteViewModel CameraTree
        {
            get;
            set;
        }
        public DeviceTreeViewModel AlarmInTree
        {
            get;
            set;
        }
        public DeviceTreeViewModel ExtenalAlarmInTree
        {
            get;
            set;
        }
    }
}
