/*
 * Holds the state of an alarm type editing view: the alarm type being edited, its help text
 * record, and font choices (family and size lists, their selected indexes, bold and italic), all
 * kept in the base class's Get/Set property store. The two public methods hand EditedHelpInfo to
 * the business object to save or delete it. Each method returns true when that call completes. On
 * an IVSException it shows the error in a message box and returns false instead. The two list
 * classes at the end build the font family and font size choices when they are constructed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Linq.Expressions;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO.Alarm;
using System.Windows;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService.Exceptions;


namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmTypeEditViewModel : IVSViewModelBase
    {
        /// <summary>
        /// A new business object is created for each view model instance, and both help info
        /// methods go through it.
        /// </summary>
        public AlarmTypeManagementBusiness alarmTypeManagementBusiness = new AlarmTypeManagementBusiness();
        
        public AlarmTypeEditViewModel()
        {
            // Every reference property starts non-null, so saving before any help info is assigned
            // passes an empty HelpInfoEntity rather than null.
            EditedRowItem = new AlarmTypeEntity();
            EditedHelpInfo=new HelpInfoEntity();
            FontFamilyList=new FontFamilySource();
            FontSizeList=new FontSizeSource();

            IsBold = false;
            IsItalic = false;
        }

        public AlarmTypeEntity EditedRowItem
        {
            get { return Get(() => EditedRowItem); }
            set
            {
                Set(() => EditedRowItem, value);
            }
        }

        public HelpInfoEntity EditedHelpInfo
        {
            get { return Get(() => EditedHelpInfo); }
            set
            {
                Set(() => EditedHelpInfo, value);
            }
        }

        public FontFamilySource FontFamilyList
        {
            get { return Get(() => FontFamilyList); }
            set { Set(() => FontFamilyList, value); }
        }

        public int SelectedIndexOfFontFamily
        {
            get { return Get(() => SelectedIndexOfFontFamily); }
            set
            {
                Set(() => SelectedIndexOfFontFamily, value);
            }
        }

        public FontSizeSource FontSizeList
        {
            get { return Get(() => FontSizeList); }
            set { Set(() => FontSizeList, value); }
        }

        public bool IsBold
        {
            get { return Get(() => IsBold); }
            set { Set(() => IsBold, value); }
        }

        public bool IsItalic
        {
            get { return Get(() => IsItalic); }
            set { Set(() => IsItalic, value); }
        }

        public int SelectedIndexOfFontSize
        {
            get { return Get(() => SelectedIndexOfFontSize); }
            set
            {
                Set(() => SelectedIndexOfFontSize, value);
            }
        }

        /// <summary>
        /// 保存告警类型的帮助
        /// </summary>
        /// <returns></returns>
        public bool SaveSpecifiedAlarmTypeHelpInfo()
        {
            try
            {
                // Only IVSException is caught here; any other exception type propagates to the
                // caller.
                alarmTypeManagementBusiness.SaveEditedHelpInfoOfSpecifiedAlarmType(EditedHelpInfo);
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除告警类型的帮助
        /// </summary>
        /// <returns></returns>
        public bool DeleteSpecifiedAlarmTypeHelpInfo()
        {
            try
            {
                // Deletion also sends the whole EditedHelpInfo object, so it must still identify
                // the alarm type being edited.
                alarmTypeManagementBusiness.DeleteHelpInfoOfSpecifiedAlarmType(EditedHelpInfo);
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        
    }

    public class FontFamilySource : List<FontFamily>
    {
        public FontFamilySource()
        {
            // The using block disposes the InstalledFontCollection once its families have been
            // copied into this list.
            using (var installedFonts = new InstalledFontCollection())
            {
                // Select(p=>p) passes each family through unchanged; the list is sorted by family
                // name using the default string comparison for the current culture.
                AddRange(installedFonts.Families
                    .Select(p=>p)
                .OrderBy(n => n.Name).ToList());
            }
        }      
    }

    public class FontSizeSource : List<double>
    {
        public FontSizeSource()
        {
            // Range(10, 62) yields 10 to 71, and the multiples of 4 in that range are 12, 16, …,
            // 68 (15 sizes); inserting 14 at index 1 gives 12, 14, 16, 20, …, 68, which is 16
            // entries in ascending order.
            AddRange(Enumerable.Range(10, 62).Where(p=>p% 4 == 0).Select(p=>(double)p));
            Insert(1,14);
        }
    }

}
