/*
 * Orders alarm devices ordinally by resolved GroupCode and then by DevCode, so ex-domain devices
 * sort by their looked-up group code rather than by SourceGroupID.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    public class AlarmDevInfoComparer : IComparer<AlarmDevEntity>
    {
        public int Compare(AlarmDevEntity x, AlarmDevEntity y)
        {
            int result = string.CompareOrdinal(x.GroupCode, y.GroupCode);

            if (result == 0)
            {
                return string.CompareOrdinal(x.DevCode, y.DevCode);
            }
            else
                return result;
        }
    }
}
