using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.CommonService.Device
{
    /// <summary>
    /// 设备树节点相关操作服务
    /// </summary>
    public class DeviceTreeService
    {
    }
}
