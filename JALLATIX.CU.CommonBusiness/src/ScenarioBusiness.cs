/*
 * Passes scenario reads and writes for the general, map, live-video and checkpoint views to
 * ScenarioService, with no state of its own. Each method creates a fresh ScenarioService inside a
 * using block, so the service is disposed once the single call returns. Recovery data comes from
 * LocalScenarioRecoveryService instead.
 */
namespace JALLATIX.CU.CommonBusiness
{
    using JALLATIX.CU.CommonService;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.Entity.DTO.Common;

    public class ScenarioBusiness
    {
        /// <summary>
        /// Returns the general temporary scenario, which is not keyed by any scenario id.
        /// </summary>
        public JALLATIX.CU.Entity.DTO.Common.ScenarioInfoEntity GetScenario()
        {
            using (ScenarioService service = new ScenarioService())
            {
                return service.GetTempScenario();
            }
        }

        public JALLATIX.CU.Entity.DTO.MapScenarioInfoEntity GetMapTempScenario(string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                return service.GetMapTempScenario(scenarioid);
            }
        }

        public ScenarioLiveShowEntity GetLiveVideoTempScenario(string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                return service.GetLiveVideoTempScenario(scenarioid);
            }
        }

        /// <summary>
        /// Returns the integer value from the local recovery service. No ScenarioService is
        /// involved.
        /// </summary>
        public int GetLocalScenarioRecovery()
        {
            return new LocalScenarioRecoveryService().GetScenarioRecovery();
        }

        /// <summary>
        /// Uses the same live-video call as GetLiveVideoTempScenario, so both methods return the
        /// same data for a given scenario id.
        /// </summary>
        public ScenarioLiveShowEntity GetCheckPointTempScenario(string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                return service.GetLiveVideoTempScenario(scenarioid);
            }
        }

        public void SetScenario(JALLATIX.CU.Entity.DTO.Common.ScenarioInfoEntity scenario)
        {
            using (ScenarioService service = new ScenarioService())
            {
                service.SetTempScenario(scenario);
            }
        }

        public void SetMapTempScenario(JALLATIX.CU.Entity.DTO.MapScenarioInfoEntity scenario, string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                service.SetMapTempScenario(scenario, scenarioid);
            }
        }

        public void SetLiveVideoTempScenario(ScenarioLiveShowEntity scenario, string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                service.SetLiveVideoTempScenario(scenario, scenarioid);
            }
        }

        /// <summary>
        /// Uses the same map call as SetMapTempScenario, so both methods write the same data for a
        /// given scenario id.
        /// </summary>
        public void SetCheckPointTempScenario(JALLATIX.CU.Entity.DTO.MapScenarioInfoEntity scenario, string scenarioid)
        {
            using (ScenarioService service = new ScenarioService())
            {
                service.SetMapTempScenario(scenario, scenarioid);
            }
        }
    }
}
