/*
 * Queries motion-detection data for one camera and time range through the OCX control, one page at
 * a time. It checks the result code, then copies the optional nodes of the response body into a
 * MoveDetectQueryResultEntity. Every failure surfaces as an IVSException.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;

namespace JALLATIX.CU.CommonService
{
	public class MoveDetectSearchService : ServiceBase
	{
		public static int BookmarkId = 1; 

		public MoveDetectQueryResultEntity SearchMoveDetectData(string cameraCode,string fromTime,string toTime, PageInfo entity)
		{
			var resultCode = CuResultCode.QueryMotionDataFaild;
			var result = new MoveDetectQueryResultEntity();
			try
			{
				// The page bounds in FromIndex and ToIndex are cast to int for the call.
				string returnInfo =
					InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetMotionRangeDataPlatform(
						cameraCode , fromTime , toTime , (int)entity.FromIndex , (int)entity.ToIndex));

				var wrapper = ProcessOcxResponseMsg(returnInfo);
				// A result code other than "0" is thrown here, and the catch below rethrows it
				// with the same code.
				if (!"0".Equals(wrapper.ResultCode))
				{
					throw new IVSException(wrapper.ResultCode, string.Empty);
				}


				var tempNode = wrapper.BodyXmlNode.SelectSingleNode("PageInfo");
				if (tempNode != null)
				{
					var pageInfoEntity = Serializer.DeserializeToEntity<PageInfo>(tempNode);
					result.PageInfo = pageInfoEntity;
				}

				// When the response carries no CameraCode node, the requested camera code is used.
				// The other missing nodes leave their result fields at their defaults.
				tempNode = wrapper.BodyXmlNode.SelectSingleNode("CameraCode");
				result.CameraCode = tempNode != null ? tempNode.InnerText : cameraCode;

				tempNode = wrapper.BodyXmlNode.SelectSingleNode("FromTime");
				if (tempNode != null)
				{
					result.FromTime = tempNode.InnerText;
				}

				tempNode = wrapper.BodyXmlNode.SelectSingleNode("ToTime");
				if (tempNode != null)
				{
					result.ToTime = tempNode.InnerText;
				}

				tempNode = wrapper.BodyXmlNode.SelectSingleNode("TimeInterval");
				if (tempNode != null)
				{
					result.TimeInterval = tempNode.InnerText;
				}

				tempNode = wrapper.BodyXmlNode.SelectSingleNode("MotionList");
				if (tempNode != null)
				{
					var mList = Serializer.DeserializeToList<MoveDetectDataInfoEntity>(tempNode);
					result.MotionDataList = mList;
				}

			}

			catch (Exception ex)
			{

				// An IVSException keeps its own result code. Any other exception is logged and
				// replaced by one carrying QueryMotionDataFaild.
				var ivsException = ex as IVSException;
				if (ivsException != null)
				{
					throw new IVSException(ivsException.ResultCode, string.Empty);
				}
				LogService.Error("Get Motion Data Error Code:" + resultCode, ex);

				throw new IVSException(resultCode, string.Empty);
			}

			return result;
		}

	}
}
