/*
 * Reads and writes TV wall data through the OCX layer, choosing between two sets of OCX calls by
 * an isUseTvu flag or by LocalParam.IsUseTvu. Each query method sends a request and turns the XML
 * reply into an OcxResult. When the result code is not "0" it throws IVSException carrying that
 * code; otherwise it deserializes a named child of the body into entities. SaveTVWallLayout
 * reports failure as false instead of throwing. The temporary scenario methods do nothing when
 * LocalParam.IsUseTvu is 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;
using System.Threading;
using JALLATIX.CU.CommonService.Device;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 电视墙布局服务
    /// </summary>
    public class TVWallLayOutService : ServiceBase
    {
        /// <summary>
        /// Shared instance created lazily by GetInstance. The implicit public constructor still
        /// allows separate objects to be created directly.
        /// </summary>
        private static TVWallLayOutService Instance;

        public static TVWallLayOutService GetInstance()
        {
            // The first call creates the instance, and every later call returns that same object.
            if (Instance == null)
            {
                Instance = new TVWallLayOutService();
            }

            return Instance;
        }

        #region 获取电视墙列表

        /// <summary>
        /// 获取电视墙列表
        /// </summary>
        public List<TVWallInfoEntity> QueryTVWallList(bool isUseTvu)
        {
            string resultXml;

            string reqXml = "<Content></Content>";

            // The Tvu path sends an empty Content element, while the other path takes no request
            // at all.
            if (isUseTvu)
            {
                resultXml = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetTvuWallList(reqXml));
            }
            else
            {
                resultXml = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetTVWallList());
            }

            OcxResult ocxResult = ProcessOcxResponseMsg(resultXml);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }

            // The TVWallList node under the reply body is handed to the list deserializer.
            return Serializer.DeserializeToList<TVWallInfoEntity>(ocxResult.BodyXmlNode.SelectSingleNode("TVWallList"));
        }

        #endregion

        #region 根据电视墙ID查询信息

        /// <summary>
        /// 根据电视墙ID查询信息
        /// </summary>
        public TVWallLayoutEntity GetTVWallInfoByID(uint tvWallId, bool isUseTvu)
        {
            string resultXml;

            // For id 7 this builds <TVWall><ID>7</ID></TVWall>, which GetContentXml then wraps.
            // Only the Tvu call uses this request; the other call is given the id directly.
            string reqXml = string.Format("<TVWall><ID>{0}</ID></TVWall>", tvWallId);
            reqXml = ServiceBase.GetContentXml(reqXml);

            if (isUseTvu)
            {
                resultXml = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetTvuWallInfoByID(reqXml));
            }
            else
            {
                resultXml = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetTVWallByID(tvWallId));
            }

            OcxResult ocxResult = ProcessOcxResponseMsg(resultXml);
            if ("0" != ocxResult.ResultCode)
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }

            // The layout lives at TVWall/Layout in the body. If TVWall is absent, the second
            // SelectSingleNode is called on null and throws NullReferenceException.
            return Serializer.DeserializeToEntity<TVWallLayoutEntity>(ocxResult.BodyXmlNode.SelectSingleNode("TVWall").SelectSingleNode("Layout"));
        }

        #endregion


        #region 根据电视墙取所有的通道ID

        /// <summary>
        /// 根据电视墙取所有的通道
        /// </summary>
        public string GetPaneWndID(int ulTVWallID, int ulPaneID)
        {
            LogService.Debug("Func:GetPaneWndID(uint tvWallId) start------GetPaneWndID,req xml：" + ulTVWallID);
            // 先编号写死方便调试
            StringBuilder xmlBuilder = new StringBuilder();
            xmlBuilder.Append("<Content><ResultCode>0</ResultCode><WndIDs>1,2,3</WndIDs></Content>");
            string resultXml = xmlBuilder.ToString();

            LogService.Debug("Func:GetPaneWndID(uint tvWallId) end------GetPaneWndID,rsp xml：" + resultXml);

            XmlDocument xmlDocument = new XmlDocument();
            // Malformed XML yields null instead of an exception. A missing Content or ResultCode
            // node below also yields null.
            try { xmlDocument.LoadXml(resultXml); }
            catch (Exception) { return null; }
            XmlNode contentNode = xmlDocument.SelectSingleNode("Content");
            XmlNode resultCodeNode;

            if (contentNode != null)
            {
                resultCodeNode = contentNode.SelectSingleNode("ResultCode");
                if (resultCodeNode != null)
                {
                    // ResultCode is detached from Content before WndIDs is looked up. The returned
                    // value is the WndIDs text as it stands, such as "1,2,3", not split into
                    // numbers.
                    contentNode.RemoveChild(resultCodeNode);
                }
                else { return null; }
            }
            else { return null; }


            XmlNode WndIDsNode = contentNode.SelectSingleNode("WndIDs");
            if (null == WndIDsNode)
                return null;
            else
                return WndIDsNode.InnerText;
        }

        #endregion

        #region 保存电视墙布局

        /// <summary>
        /// 保存电视墙布局
        /// </summary>
        public bool SaveTVWallLayout(uint id, TVWallLayoutEntity tvWallLayout, bool isUseTvu)
        {
            // Every exception in the body is caught, logged and turned into a false return, so
            // callers see only true or false. This covers serialization, the OCX call and the
            // proxy.
            ProxyWrapper proxy = null;
            bool bRet = false;
            try
            {
                string strLayoutXML = Serializer.SerializeToXml(tvWallLayout);

                StringBuilder sbReq = new StringBuilder();

                // For id 3 the request is <TVWall><ID>3</ID>, then the serialized layout, then
                // </TVWall>. GetContentXml wraps it in each branch.
                sbReq.Append("<TVWall><ID>").Append(id).Append("</ID>").Append(strLayoutXML).Append("</TVWall>");

                string reqString = sbReq.ToString();

                LogService.Debug("Func:SaveTVWallLayout(int id, TVWallLayoutEntity tvWallLayout) start------SaveTVWallLayout，req xml：" + reqString);

                if (isUseTvu)
                {
                    string strResultXml = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_ModifyTvuWallLayout(ServiceBase.GetContentXml(reqString)));

                    LogService.Debug("Func:SaveTVWallLayout(int id, TVWallLayoutEntity tvWallLayout) end------SaveTVWallLayout，rsp xml：" + strResultXml);

                    OcxResult ocxResult = ProcessOcxResponseMsg(strResultXml);
                    // The Tvu branch succeeds only when the parsed reply carries result code "0".
                    // Any other code leaves bRet false without an exception.
                    if ("0" == ocxResult.ResultCode)
                    {
                        bRet = true;
                    }
                }
                else
                {
                    // The non-Tvu branch calls through a ProxyWrapper for the TVWall sub-process.
                    // Its method returns an integer code directly, with 0 meaning success.
                    proxy = new ProxyWrapper(SubProcessType.TVWall);
                    Thread.Sleep(1000);
                    int result = proxy.Proxy.IVS_OCX_ModifyTVWallLayout(ServiceBase.GetContentXml(reqString));

                    LogService.Debug("Func:SaveTVWallLayout(int id, TVWallLayoutEntity tvWallLayout) end------SaveTVWallLayout，rsp xml：" + result);

                    if (0 == result)
                    {
                        bRet = true;
                    }
                }

            }
            catch (Exception ex)
            {
                bRet = false;
                LogService.Error(ex);
            }

            return bRet;
        }
        #endregion

        /// <summary>
        /// 下发临时轮巡方案到电视墙
        /// </summary>
        /// <param name="scenario"></param>
        public void SetTmpScene(LiveScenarioEntity scenario)
        {
            //电视加桌面场景，直接退出
            if (1 == LocalParam.IsUseTvu)
            {
                return;
            }
            if (null == scenario)
                return;
            // The scenario is wrapped in TVWallTmpSceneEntity, and the wrapper, not the scenario
            // alone, is serialized as the request.
            var sceneWrapper = new TVWallTmpSceneEntity();
            sceneWrapper.ScenarioInfo = scenario;
            string layout = Serializer.SerializeToXml(sceneWrapper);

            int result = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SetTVWallTempScenario(layout));

            // A nonzero return code becomes an IVSException whose code is the integer as text; for
            // example, 12 becomes "12".
            if (0 != result)
                throw new IVSException(result.ToString(), "");

        }

        /// <summary>
        /// 获取当前电视墙的临时预案信息
        /// </summary>
        /// <param name="tvwallId"></param>
        /// <returns>当前预案信息</returns>
        public LiveScenarioEntity GetTmpScene(int tvwallId)
        {
            //电视加桌面场景，直接退出
            if (1 == LocalParam.IsUseTvu)
            {
                return null;
            }

            var xmlRsp = InvokeOcxMethod<String>(sdk => sdk.IVS_OCX_GetTVWallTempScenario((uint)tvwallId));

            // The reply is deserialized straight into a response entity rather than through
            // ProcessOcxResponseMsg. A null result is returned as null, and a ResultCode other
            // than "0" throws IVSException.
            var spvRsp = Serializer.DeserializeToEntity<TVWallTmpSceneRspEntity>(xmlRsp);

            if (null == spvRsp)
                return null;

            if (!spvRsp.ResultCode.Equals("0"))
                throw new IVSException(spvRsp.ResultCode, "");

            return spvRsp.ScenarioInfo;
        }
    }
}
