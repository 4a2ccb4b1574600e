/*
 * Contract for types that turn themselves into a string for caching.
 */
namespace JALLATIX.CU.Entity.DTO.Device
{
    public interface ICanCache
    {
        string ToCacheContent();
    }
}
