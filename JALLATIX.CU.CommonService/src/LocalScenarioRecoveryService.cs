/*
 * Reads and writes the local scenario recovery setting by running each OCX call through
 * ServiceBase.InvokeOcxMethod and returning its integer result.
 */
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.CU.Entity.DTO;
namespace JALLATIX.CU.CommonService
{
    public class LocalScenarioRecoveryService : ServiceBase
    {
        /// <summary>
        /// 获取场景属性，0不恢复 1恢复上次退出前的本地终端界面
        /// </summary>
        /// <returns></returns>
        public int GetScenarioRecovery()
        {
            var result = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetScenarioRecovery());

            return result;
        }

        /// <summary>
        /// 设置场景属性，0不恢复 1恢复上次退出前的本地终端界面
        /// </summary>
        /// <param name="scenarioRecoverySetEntity"></param>
        /// <returns></returns>
        public int SetScenarioRecovery(LocalScenarioRecoverySetEntity scenarioRecoverySetEntity)
        {
            // The entity must not be null; its ScenarioRecovery value is turned into an int with
            // GetHashCode and captured for the OCX call.
            var scenarioRecovery = scenarioRecoverySetEntity.ScenarioRecovery.GetHashCode();
            var result = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetScenarioRecovery(scenarioRecovery));

            return result;
        }
    }
}
