/*
 * Uploads a player logo to the OCX for a given skin and raises IVSException on any non-zero
 * return.
 */
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService.Common
{
    public class SystemConfigService : ServiceBase
    {

        /// <summary>
        /// 根据皮肤上传皮肤LOGO
        /// </summary>
        public static void UpdatePlayerLogo(string playerLogo, string skin)
        {
          // The skin maps to a logo slot number: BlackSkin selects 6, and any other value selects
          // 7.
          var ret =  InvokeOcxMethod(ocx => ocx.IVS_OCX_UploadLogo((uint)(skin == ResourcesService.BlackSkin ? 6 : 7), playerLogo));
          if (ret != 0)
          {
              throw new IVSException(ret, "");
          }
        }

      
    }
}
