/*
 * Runs paged server recording searches through the OCX QueryRecordList call and maps the response
 * into a RecordQueryResultEntity. It also builds a window-status XML document and sends it through
 * the control's network-keyboard response call, reporting success as a bool.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Linq;
using System.Text;

namespace JALLATIX.CU.CommonService
{
	public class ServerRecordSearchService : ServiceBase
	{
		public static int BookmarkId = 1;

		public RecordQueryResultEntity SearchRecord(PageInfo entity)
		{
			var resultCode = CuResultCode.SearchServerRecordFaild;
			var result = new RecordQueryResultEntity();

			// A null request returns null, not an empty result.
			if (entity == null)
			{
				LogService.Error("MSG_GET_RECORD_LIST_REQ : Request entity is null!");
				return null;
			}

			// QueryCondition and its field list must be present. SingleOrDefault throws if more
			// than one field is named QueryType.
			var queryType = entity.QueryCondition.QueryFieldList.SingleOrDefault(p => p.Field == "QueryType");
			// When QueryType is "1", an exact-match BookmarkName field with an empty value is
			// added if none exists. This changes the caller's PageInfo in place.
			if (queryType != null && queryType.Value == "1")
			{
				if (entity.QueryCondition.QueryFieldList.All(p => p.Field != "BookmarkName"))
				{
					entity.QueryCondition.QueryFieldList.Add(new QueryField { Field = "BookmarkName", QueryType = JALLATIX.CU.Entity.Enums.QueryType.Exact, Value = string.Empty });
				}
			}

			string requestXml = Serializer.SerializeToXml(entity);

			requestXml = GetContentXml(requestXml);

			var returnInfo =
				InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_QueryRecordList(requestXml));

			var wrapper = ProcessOcxResponseMsg(returnInfo);

			if (!"0".Equals(wrapper.ResultCode))
			{
				throw new IVSException(wrapper.ResultCode, string.Empty);
			}


			// Missing PageInfo or RecordDataList nodes leave the matching result properties unset.
			var tempNode = wrapper.BodyXmlNode.SelectSingleNode("PageInfo");
			if (tempNode != null)
			{
				var pageInfoEntity = Serializer.DeserializeToEntity<PageInfo>(tempNode);

				result.PageInfo = pageInfoEntity;
			}

			tempNode = wrapper.BodyXmlNode.SelectSingleNode("RecordDataList");
			if (tempNode != null)
			{
				var mList = Serializer.DeserializeToList<RecordDataInfoEntity>(tempNode);
				result.RecordDataList = mList;
			}

			return result;
		}

		/// <summary>
		/// Builds the request as a body holding a fixed service-type of 11, the layout, the layout
		/// count and the active window ID. rsqStr is inserted unescaped inside winlist, so it must
		/// already be well-formed XML.
		/// </summary>
		public bool SendWindowStatus(int ServiceIndex, string rsqStr, string ActiveWndId, string layout, int layoutNum)
		{

			string strRequestXml = string.Format(@"<body><service-type>{0}</service-type><layout-type>{1}</layout-type><layout-num>{2}</layout-num><active-status>{3}</active-status><winlist>", 11, layout, layoutNum, ActiveWndId);
			LogService.Debug(string.Format("SendWindowStatus send request info:==>>PaneList:{0}, layoutType:{1}", rsqStr, layout));

			StringBuilder str = new StringBuilder();
			//拼xml文档
			str.Append(strRequestXml).Append(rsqStr);
			str.Append(@"</winlist></body>");

			// The XML declaration is put in front only after the body is complete.
			strRequestXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + str.ToString();

			int returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_SendNetKeyBoardServiceResponse((uint)ServiceIndex, strRequestXml));


			// Any nonzero code from the control gives false, and no exception is raised.
			if (0 != returnInfo)
			{
				return false;
			}
			return true;
		}
	}
}
