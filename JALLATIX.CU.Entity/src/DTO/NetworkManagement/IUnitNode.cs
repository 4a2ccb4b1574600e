/*
 * Contract for nodes identified by a settable string NodeCode.
 */
namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    public interface IUnitNode
    {
        string NodeCode { get; set; }
    }
}
