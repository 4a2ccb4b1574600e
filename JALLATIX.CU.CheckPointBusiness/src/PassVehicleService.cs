using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CheckPointService
{
    /// <summary>
    /// 过车记录：分页查询、批量导出（带图片）、下载过车图片
    /// </summary>
    public class PassVehicleService : ServiceBase
    {
        public VehicleInfoResultEntity GetVehicleList(PageInfo pageInfo)
        {
            string request = GetContentXml(Serializer.SerializeToXml(pageInfo));
            return ToVehicleResult(InvokeOcxMethod(ocx => ocx.IVS_OCX_GetVehicleList(request)));
        }

        public VehicleInfoResultEntity ExportPassVehicleList(PageInfo pageInfo, string picFileName)
        {
            string request = GetContentXml(Serializer.SerializeToXml(pageInfo) + string.Format("<PicFileName>{0}</PicFileName>", picFileName));
            return ToVehicleResult(InvokeOcxMethod(ocx => ocx.IVS_OCX_GetVehicleListBatch(request)));
        }

        public void GetVehiclePicture(string requestXml)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_GetVehicleInfo(requestXml)));
        }

        private static VehicleInfoResultEntity ToVehicleResult(string response)
        {
            if (string.IsNullOrEmpty(response))
            {
                throw new IVSException("ServerResponseFailed", "");
            }
            VehicleInfoResultEntity result = Serializer.DeserializeToEntity<VehicleInfoResultEntity>(response);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            return result;
        }
    }
}
