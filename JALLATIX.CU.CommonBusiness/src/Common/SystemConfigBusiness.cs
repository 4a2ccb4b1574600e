/*
 * Forwards the player logo and skin pair unchanged to SystemConfigService.UpdatePlayerLogo.
 */
using JALLATIX.CU.CommonService.Common;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.CommonBusiness.Common
{
    public class SystemConfigBusiness
    {
        public static void UpdatePlayerLogo(string playerLogo,string skin)
        {
            SystemConfigService.UpdatePlayerLogo(playerLogo, skin);
        }
    }
}
