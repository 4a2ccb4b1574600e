/*
 * Orders device groups by group code, using a case-sensitive comparison under the current culture.
 */
using System.Collections.Generic;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.CommonBusiness.TreeView
{
    public class DeviceGroupCodeComparer : IComparer<DeviceGroupEntity>
    {
        public int Compare(DeviceGroupEntity x, DeviceGroupEntity y)
        {
            return string.Compare(x.GroupCode, y.GroupCode, false, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
