using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ICSharpCode.Core;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 摄像机：标签、别名、名称、直连方式、码流、分组
    /// </summary>
    public class VideoService : ServiceBase
    {
        private const string ConnectModeKey = "VideoConnectionMode.";

        public void AddKeyword(string cameraCode, DeviceLabelType deviceLabelType)
        {
            CheckResultThrowException((int)InvokeOcxMethod(ocx => ocx.IVS_OCX_AddKeyword(cameraCode, ((int)deviceLabelType).ToString())));
        }

        public void DeleteKeyword(string cameraCode)
        {
            CheckResultThrowException((int)InvokeOcxMethod(ocx => ocx.IVS_OCX_DelKeyword(cameraCode)));
        }

        /// <summary>
        /// 各摄像机的标签（同一摄像机的多个标签按位合并）
        /// </summary>
        public static Dictionary<string, DeviceLabelType> GetKeywordList()
        {
            OcxResult result = ProcessOcxResponseMsg(InvokeOcxMethod(ocx => ocx.IVS_OCX_GetKeyword()));
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "IVS_OCX_GetKeyword failed");
            }
            var labels = new Dictionary<string, DeviceLabelType>();
            foreach (XmlNode node in result.BodyXmlNode.SelectNodes("KeywordList/KeywordInfo"))
            {
                string cameraCode = node.SelectSingleNode("CameraCode").InnerText;
                DeviceLabelType label;
                labels.TryGetValue(cameraCode, out label);
                labels[cameraCode] = label | (DeviceLabelType)int.Parse(node.SelectSingleNode("Keyword").InnerText);
            }
            return labels;
        }

        public void SetAliasName(string cameraCode, string aliasName)
        {
            CheckResultThrowException((int)InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCameraAlias(cameraCode, aliasName)));
        }

        public void RenameCamera(string cameraCode, string newCameraName)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCameraName(cameraCode, newCameraName)));
        }

        /// <summary>
        /// 摄像机的直连方式存在本地；未单独设置的摄像机用本地网络参数的直连方式
        /// </summary>
        public void SetVideoConnectionMode(string cameraCode, DirectConnectType directConnectType)
        {
            PropertyService.Set(ConnectModeKey + cameraCode, directConnectType);
            PropertyService.Save();
        }

        public static DirectConnectType GetVideoConnectionMode(string cameraCode)
        {
            return PropertyService.Get(ConnectModeKey + cameraCode, LocalParam.ConnectMode);
        }

        public CameraStreamInfoEntity GetStreamInfoList(string cameraCode, string nvrCode)
        {
            return new DeviceManageSercie().GetStreamInfoList(cameraCode, nvrCode);
        }

        /// <summary>
        /// 分组下的摄像机（按 GroupID 条件分页查询）
        /// </summary>
        public List<VideoInChanInfo> GetCamerasFromGroup(string groupCode)
        {
            var pageInfo = new PageInfo();
            pageInfo.QueryCondition = new QueryCondition();
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "GroupID", QueryType = QueryType.Exact, Value = groupCode });
            return GetEntityList<VideoInChanInfo>(pageInfo, page => InvokeDeviceOcxMethod(ocx => ocx.IVS_OCX_QueryDeviceList((uint)IVSDeviceType.CAMERA, GetContentXml(Serializer.SerializeToXml(page)))), "VideoInChanList", true);
        }

        /// <summary>
        /// 域下的设备组；groupCode 为空时取全部
        /// </summary>
        public IEnumerable<DeviceGroupEntity> GetGroupInfo<T>(string groupCode, string domainCode) where T : DeviceBase
        {
            string request = GetContentXml(string.Format("<DomainCode>{0}</DomainCode><GroupCode>{1}</GroupCode>", domainCode, groupCode));
            OcxResult result = GetOcxResult(InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDeviceGroupByDomain(request)));
            XmlNode groupList = result.BodyXmlNode.SelectSingleNode("GroupList");
            return groupList == null ? new List<DeviceGroupEntity>() : Serializer.DeserializeToList<DeviceGroupEntity>(groupList);
        }

        public void AddCameraList(string domainCode, List<VideoInChanInfo> videoList, string targetGroupId)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_AddDeviceToGroup(GetGroupDeviceXml(domainCode, videoList, targetGroupId))));
        }

        /// <summary>
        /// 把摄像机移出分组，返回移出的个数
        /// </summary>
        public int DeleteCameraList(string domainCode, List<VideoInChanInfo> videoList)
        {
            CheckResultThrowException(InvokeOcxMethod(ocx => ocx.IVS_OCX_DeleteDeviceFromGroup(GetGroupDeviceXml(domainCode, videoList, string.Empty))));
            return videoList.Count;
        }

        private static string GetGroupDeviceXml(string domainCode, List<VideoInChanInfo> videoList, string groupCode)
        {
            var devices = videoList.Select(p => new GroupAndDeviceKey { DevGroupCode = groupCode, DevCode = p.CameraCode, DomainCode = p.DomainCode }).ToList();
            return GetContentXml(string.Format("<DomainCode>{0}</DomainCode>", domainCode) + Serializer.SerializeToXml(devices, "DeviceList"));
        }
    }
}
