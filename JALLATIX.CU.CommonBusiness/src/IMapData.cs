/*
 * Properties a map item exposes: display name, parent folder and selection flag.
 */
namespace JALLATIX.CU.CommonBusiness
{
    public interface IMapData
    {
        string ShowName { get; set; }
        MapDataFolder Parent { get; set; }
        bool IsSelected { get; set; }
    }
}
