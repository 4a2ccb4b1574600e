/*
 * Treats two map device points as equal when both DeviceCode and MapCode match, for hash-based
 * sets and LINQ calls such as Distinct; one shared comparer is created on first access and reused.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO.Map
{
    /// <summary>
    /// 根据DeviceCode比较地图点位
    /// </summary>
    public class MapPointComparer : IEqualityComparer<MapDevicePointEntity>
    {
        private static IEqualityComparer<MapDevicePointEntity> instance;

        public static IEqualityComparer<MapDevicePointEntity> Instance
        {
            get { return instance ?? (instance = new MapPointComparer()); }
        }

        public bool Equals(MapDevicePointEntity x, MapDevicePointEntity y)
        {
            // Both arguments are expected to be non-null; the same device placed on two different
            // maps counts as two distinct points.
            return x.DeviceCode == y.DeviceCode && x.MapCode == y.MapCode;
        }

        public int GetHashCode(MapDevicePointEntity obj)
        {
            // Hashing DeviceCode alone stays consistent with Equals, because equal points always
            // share a DeviceCode; points differing only in MapCode land in one bucket and Equals
            // separates them.
            return obj.DeviceCode.GetHashCode();
        }
    }
}
