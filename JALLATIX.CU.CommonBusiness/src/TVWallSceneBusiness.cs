/*
 * Static pass-throughs that store a temporary live scenario and read it back by TV wall ID, using
 * the instance returned by TVWallLayOutService.GetInstance().
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity;

namespace JALLATIX.CU.CommonBusiness
{
    public class TVWallSceneBusiness
    {
        public static void SetTmpScene(LiveScenarioEntity scenario)
        {
            TVWallLayOutService.GetInstance().SetTmpScene(scenario);
        }

        public static LiveScenarioEntity GetTmpScene(int tvwallId)
        {
            return TVWallLayOutService.GetInstance().GetTmpScene(tvwallId);
        }
    }
}
