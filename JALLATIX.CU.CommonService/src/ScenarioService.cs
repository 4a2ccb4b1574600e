/*
 * Wraps the OCX calls that store and read temporary scenarios: a general scenario, an electronic
 * map scenario and a live-video layout, the last two keyed by a scenario id. Each setter
 * serializes its entity to XML, passes it through ServiceBase.GetContentXml and hands it to the
 * OCX, which returns an integer code. Each getter asks the OCX for a response string, parses it
 * with ServiceBase.ProcessOcxResponseMsg and deserializes one node if that node is present. In
 * every method, exceptions are logged and not rethrown, and a non-zero code then surfaces as an
 * IVSException.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Common;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
namespace JALLATIX.CU.CommonService
{
    public class ScenarioService:ServiceBase
    {
        /// <summary>
        /// SetTempScenario
        /// </summary>
        /// <returns></returns>
        public void SetTempScenario(ScenarioInfoEntity scenario)
        {
            // Starts at -1 so that, if serialization or the OCX call throws, the check below still
            // sees a failure and throws with code -1.
            var res = -1;
            try
            {
                var xml = Serializer.SerializeToXml<ScenarioInfoEntity>(scenario);            
                xml =ServiceBase.GetContentXml(xml);
                res = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SetTempScenario(xml));
            }
            catch (Exception ex)
            {
                // The caught exception is only logged; the caller receives an IVSException
                // carrying the code instead of the original exception.
                LogService.Error(ex);
            }
            //如果操作不成功  则抛异常
            if (res != 0)
            {
                throw new IVSException(res, "");
            }
        }

        /// <summary>
        /// 获取临时场景信息
        /// </summary>
        /// <returns></returns>
        public ScenarioInfoEntity GetTempScenario()
        {
            // Stays empty if the OCX call or parsing throws, which fails the "0" check below and
            // raises an IVSException with no numeric code.
            var resultCode = string.Empty;           
            // Returned unchanged when the response is empty or lacks a ScenarioInfo node, so a
            // successful call never yields null.
            ScenarioInfoEntity scenario = new ScenarioInfoEntity();
            try
            {
                var responseMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetTempScenario());
                var responseInfo = ServiceBase.ProcessOcxResponseMsg(responseMsg);
                resultCode = responseInfo.ResultCode;
                //当临时场景信息为空时，在OCX缓存中不存在临时场景信息
                if (!string.IsNullOrEmpty(responseMsg))
                {
                    // The XPath is relative to the parsed body node, so ScenarioInfo must be a
                    // direct child of the body.
                    var node = responseInfo.BodyXmlNode.SelectSingleNode("ScenarioInfo");
                    if (node != null)
                    {
                        scenario = Serializer.DeserializeToEntity<ScenarioInfoEntity>(node);
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            // The result code is compared as a string, so only an exact "0" counts as success.
            if (resultCode != "0") throw new IVSException(resultCode, "");
            return scenario;
        }
        /// <summary>
        /// 设置电子地图场景信息
        /// </summary>
        /// <param name="scenario"></param>
        public void SetMapTempScenario(MapScenarioInfoEntity scenario, string scenarioid)
        {
            var res = -1;
            try
            {
                var xml = Serializer.SerializeToXml<MapScenarioInfoEntity>(scenario);             
                xml = ServiceBase.GetContentXml(xml);
                // The scenario id goes to the OCX next to the XML; serialization and wrapping are
                // the same as in SetTempScenario.
                res = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SetEmapTempScenario(xml,scenarioid));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            //如果操作不成功  则抛异常
            if (res != 0)
            {
                throw new IVSException(res, "");
            }
        }
        /// <summary>
        /// 获取电子地图临时场景
        /// </summary>
        /// <param name="scenarioid"></param>
        /// <returns></returns>
        public MapScenarioInfoEntity GetMapTempScenario(string scenarioid)
        {
            var resultCode = string.Empty;
            MapScenarioInfoEntity scenario = new MapScenarioInfoEntity();
            try
            {
                // Same read pattern as GetTempScenario, but the OCX looks up the map scenario
                // stored under scenarioid.
                var responseMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetEmapTempScenario(scenarioid));
                var responseInfo = ServiceBase.ProcessOcxResponseMsg(responseMsg);
                resultCode = responseInfo.ResultCode;
                //当临时场景信息为空时，在OCX缓存中不存在临时场景信息
                if (!string.IsNullOrEmpty(responseMsg))
                {
                    var node = responseInfo.BodyXmlNode.SelectSingleNode("ScenarioInfo");
                    if (node != null)
                    {
                        scenario = Serializer.DeserializeToEntity<MapScenarioInfoEntity>(node);
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            if (resultCode != "0") throw new IVSException(resultCode, "");
            return scenario;
        }

        /// <summary>
        /// 设置实况场景的临时信息
        /// </summary>
        /// <param name="scenario"></param>
        public void SetLiveVideoTempScenario(ScenarioLiveShowEntity scenario, string scenarioid)
        {
            // Same -1 default as the other setters, so a failure before the OCX call returns still
            // throws.
            var res = -1;
            try
            {
                var xml = string.Empty;
                // A null scenario is not rejected; it becomes an empty string, so an empty layout
                // is still sent to the OCX.
                if (scenario == null)
                {
                    xml = string.Empty;
                }
                else
                {
                    xml = Serializer.SerializeToXml<ScenarioLiveShowEntity>(scenario);
                }
                // The layout is wrapped by hand, giving the ScenarioInfo/Layout prefix that
                // GetLiveVideoTempScenario reads back; with a null scenario this yields
                // <ScenarioInfo><Layout></Layout></ScenarioInfo>.
                xml = "<ScenarioInfo><Layout>" + xml + "</Layout></ScenarioInfo>";
                xml = ServiceBase.GetContentXml(xml);
                res = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SetRealTimeTempScenario(xml,scenarioid));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            //如果操作不成功  则抛异常
            if (res != 0)
            {
                throw new IVSException(res, "");
            }
        }
        /// <summary>
        /// 获取视频场景临时场景信息
        /// </summary>
        /// <param name="scenarioid"></param>
        /// <returns></returns>
        public ScenarioLiveShowEntity GetLiveVideoTempScenario(string scenarioid)
        {
            var resultCode = string.Empty;
            ScenarioLiveShowEntity scenario = new ScenarioLiveShowEntity();
            try
            {
                // The OCX is asked for the live-video scenario stored under scenarioid, and its
                // result code decides success as in the other getters.
                var responseMsg = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetRealTimeTempScenario(scenarioid));
                var responseInfo = ServiceBase.ProcessOcxResponseMsg(responseMsg);
                resultCode = responseInfo.ResultCode;
                //当临时场景信息为空时，在OCX缓存中不存在临时场景信息
                if (!string.IsNullOrEmpty(responseMsg))
                {
                    // Reads the LIVE_SHOW element inside Layout, so a response whose layout is
                    // empty leaves the default entity in place.
                    var node = responseInfo.BodyXmlNode.SelectSingleNode("ScenarioInfo/Layout/LIVE_SHOW");
                    if (node != null)
                    {
                        scenario = Serializer.DeserializeToEntity<ScenarioLiveShowEntity>(node);
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            if (resultCode != "0") throw new IVSException(resultCode, "");
            return scenario;
        }
    }
}
