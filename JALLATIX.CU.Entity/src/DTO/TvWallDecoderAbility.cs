/*
 * Declares an empty decoder-capability type with no members or behavior.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public class TvWallDecoderAbility
    {
    }
}
