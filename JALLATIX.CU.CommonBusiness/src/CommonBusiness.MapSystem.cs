/*
 * Sends a map pan-tilt-zoom command for one camera: the camera code is looked up in the device
 * tree to find the recorder code it belongs to, and both codes are handed to MapPtzService, which
 * produces the result.
 */
using System.Windows.Forms;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using ICSharpCode.Core;

namespace JALLATIX.CU.CommonBusiness
{
    public class MapPTZBusiness
    {
        private readonly MapPtzService ptzService = new MapPtzService();

        /// <summary>
        /// 地图云台控
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="param1">摄像机编码时长</param>
        /// <param name="param2">摄像机主摄像机编码</param>
        /// <param name="code"></param>
        public PTZControlResultEntity SendPtz(Entity.Enums.PtzOperationType operation, int param1, int param2, string code)
        {
            JALLATIX.CU.Entity.DTO.VideoInChanInfo video = JALLATIX.CU.CommonBusiness.TreeView.DeviceTreeBusiness.GetVideo(code);
            // Stays empty when the device tree has no channel for the code, and the command is
            // still sent.
            string nvrCode = string.Empty;
            if (video != null)
            {

                nvrCode = video.NVRCode;
            }

            return this.ptzService.SendPtz(operation, param1, param2, code, nvrCode);
        }
    }
}
