/*
 * Sets, reads and deletes the snapshot plan of one camera through the OCX sdk, and turns a
 * non-zero code or a bad reply into IVSException. Setting a plan serializes the plan entity to XML
 * and passes it through GetContentXml before sending, while reading and deleting send only the
 * camera code.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService.Plan
{
    public class CapturePlanService : ServiceBase
    {
        /// <summary>
        /// Create Captureplan for one camera;
        /// </summary>
        /// <param name="reqEntity"> Captureplan entity which will add;</param>
        public int CreateCapturePlan(CapturePlanEntity reqEntity)
        {
            // The -1 start value is always overwritten by the sdk result, and any non-zero code
            // throws, so a normal return is always 0.
            int result = -1;
            string msgReq = Serializer.SerializeToXml(reqEntity);
            // The serialized XML is passed through GetContentXml, and that output is what the sdk
            // receives.
            msgReq = GetContentXml(msgReq);

            result = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetSnapshotPlan(msgReq));

            if (result != 0)
            {
                throw new IVSException(result, "");
            }

            return result;
        }

        /// <summary>
        /// Get Captureplan for one camera;
        /// </summary>
        /// <param name="cameraCode"> code of the camera;</param>
        public CapturePlanEntity GetCapturePlan(string cameraCode)
        {
            var capturePlanEntity = new CapturePlanEntity();

            var response = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetSnapshotPlan(cameraCode));
            if (string.IsNullOrEmpty(response))
            {
                // An empty reply is not parsed; it is thrown with a fixed numeric key.
                throw new IVSException("999143600", "");
            }

            var result = ProcessOcxResponseMsg(response);

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }

            // Only the SnapshotPlanInfo child is deserialized. If it is missing, the empty entity
            // created above is returned, never null.
            var stateNode = result.BodyXmlNode.SelectSingleNode("SnapshotPlanInfo");
            if (null != stateNode)
            {
                capturePlanEntity = Serializer.DeserializeToEntity<CapturePlanEntity>(stateNode);
            }

            return capturePlanEntity;
        }

        /// <summary>
        /// Delete Captureplan for one camera;
        /// </summary>
        /// <param name="cameracode"> code of the camera;</param>
        public int DelCapturePlan(string cameracode)
        {
            int result = -1;
            // A normal return is always 0, since any non-zero code is thrown as its string form.
            result = InvokeOcxMethod(sdk => sdk.IVS_OCX_DelSnapshotPlan(cameracode));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), "");
            }

            return result;
        }

    }
}
