/*
 * Lists, adds, deletes and renames recording bookmarks through the OCX control. Each method picks
 * the platform or the backup entry point by StorageType, and on the platform chooses between
 * live-view and recorded-video calls by isLive. List and platform add read an XML response, while
 * backup add, delete and modify read an integer code where 0 means success. Nonzero codes are
 * thrown as IVSException with that code as text.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Timers;

namespace JALLATIX.CU.CommonService
{
    public class RecordBookmarkService : ServiceBase
    {
        /// <summary>
        /// 录像书签查询
        /// </summary>
        /// <param name="page"></param>
        /// <param name="storageType"></param>
        /// <returns></returns>
        public BookmarkQueryResultEntity GetBookmarkList(PageInfo page, StorageType storageType)
        {
            var resultCode = CuResultCode.SearchRecordBookmarkFaild;
            var result = new BookmarkQueryResultEntity();

            // A null page returns an empty result without calling the control.
            if (page == null)
            {
                LogService.Error("MSG_GET_RECORD_BOOKMARK_REQ : Request entity is null!");
                return result;
            }

            string requestXml = Serializer.SerializeToXml(page);

            // The serialized page is passed through GetContentXml before it is sent.
            requestXml = GetContentXml(requestXml);

            var returnInfo = string.Empty;
            // For a storage type other than Plat or Backup no call is made, and the empty string
            // is handed to ProcessOcxResponseMsg.
            if (storageType == StorageType.Plat)
            {
                returnInfo = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetBookmarkList(requestXml));
            }
            else if (storageType == StorageType.Backup)
            {
                returnInfo = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetBookmarkListForBackup(requestXml));
            }
            var wrapper = ProcessOcxResponseMsg(returnInfo);

            if (!"0".Equals(wrapper.ResultCode))
            {
                throw new IVSException(wrapper.ResultCode, string.Empty);
            }

            // PageInfo and RecordBookmarkList are optional in the response. A missing node leaves
            // that part of the result unset.
            var tempNode = wrapper.BodyXmlNode.SelectSingleNode("PageInfo");
            if (tempNode != null)
            {
                var pageInfoEntity = Serializer.DeserializeToEntity<PageInfo>(tempNode);

                result.PageInfo = pageInfoEntity;
            }

            tempNode = wrapper.BodyXmlNode.SelectSingleNode("RecordBookmarkList");
            if (tempNode != null)
            {
                var mList = Serializer.DeserializeToList<BookmarkEntity>(tempNode);
                result.BookmarkDataList = mList;
            }

            return result;
        }

        /// <summary>
        /// On the platform it returns the new bookmark's ID text. For Backup it returns null on
        /// success, and for any other storage type it returns null without calling the control.
        /// </summary>
        public string AddBookmark(BookmarkEntity entity, StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            var resultCode = CuResultCode.AddRecordBookmarkFaild;

            if (entity == null)
            {
                LogService.Error("MSG_ADD_RECORD_BOOKMARK_REQ : Request entity is null!");
                throw new IVSException(resultCode, string.Empty);
            }

            if (storageType == StorageType.Plat)
            {
                string returnInfo;
                // The live-view call takes no NvrCode, while the recorded-video call does.
                if (isLive)
                {
                    returnInfo = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_AddRealPlayBookmark(entity.CameraCode, entity.BookmarkName, entity.BookmarkTime));
                }
                else
                {
                    returnInfo = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_AddBookmark(entity.NvrCode, entity.CameraCode, entity.BookmarkName, entity.BookmarkTime));
                }
                var wrapper = ProcessOcxResponseMsg(returnInfo);

                if (!"0".Equals(wrapper.ResultCode))
                {
                    throw new IVSException(wrapper.ResultCode, string.Empty);
                }

                var tempNode = wrapper.BodyXmlNode.SelectSingleNode("BookmarkID");
                if (tempNode != null)
                {
                    return tempNode.InnerText;
                }

                // A success code with no BookmarkID node is treated as a failed add.
                throw new IVSException(resultCode, string.Empty);
            }
            else if (storageType == StorageType.Backup)
            {
                // The backup add also passes DomainCode, and its integer code is used directly as
                // the exception's result code.
                var returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_AddBookmarkForBackup(entity.DomainCode, entity.NvrCode, entity.CameraCode, entity.BookmarkName, entity.BookmarkTime));

                if (returnInfo != 0)
                {
                    throw new IVSException(returnInfo.ToString(), string.Empty);
                }
            }

            return null;
        }

        /// <summary>
        /// bookmarkId must parse as an unsigned integer, since uint.Parse throws on empty,
        /// non-numeric or negative text before any call is made. The code starts at -1, so a
        /// storage type other than Plat or Backup ends in IVSException("-1").
        /// </summary>
        public void DeleteBookmark(string domainCode, string nvrCode, string cameraCode, string bookmarkId, StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            var resultCode = CuResultCode.DeleteRecordBookmarkFaild;

            LogService.Info(string.Format("Delete Bookmark Begin:domainCode:{0},nvrCode:{1},cameraCode:{2},bookmarkId:{3},storageType:{4}", domainCode, nvrCode, cameraCode, bookmarkId, storageType));
            int returnInfo = -1;
            if (storageType == StorageType.Plat)
            {
                if(isLive)
                {
                    returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_DeleteRealPlayBookmark(cameraCode, uint.Parse(bookmarkId)));
                }
                else
                {
                    returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_DeleteBookmark(nvrCode, cameraCode, uint.Parse(bookmarkId)));
                }
            }
            else if (storageType == StorageType.Backup)
            {
                returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_DeleteBookmarkForBackup(domainCode, nvrCode, cameraCode, uint.Parse(bookmarkId)));
            }
            LogService.Info(string.Format("Delete Bookmark End:response:{0}", returnInfo));
            if (returnInfo != 0)
            {
                throw new IVSException(returnInfo.ToString(), string.Empty);
            }
        }

        /// <summary>
        /// Follows the same rules as DeleteBookmark: bookmarkId must parse as uint, a storage type
        /// other than Plat or Backup throws with "-1", and any nonzero code throws.
        /// </summary>
        public void ModifyBookmark(string domainCode, string nvrCode, string cameraCode, string bookmarkId, string bookmarkName, StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            var resultCode = CuResultCode.ModifyRecordBookmarkFaild;

            LogService.Info(string.Format("Modify Bookmark Begin:domainCode:{0},nvrCode:{1},cameraCode:{2},bookmarkId:{3},bookmarkName:{4},storageType:{5}", domainCode, nvrCode, cameraCode, bookmarkId, bookmarkName, storageType));
            int returnInfo = -1;
            if (storageType == StorageType.Plat)
            {
                if(isLive)
                {
                    returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModifyRealPlayBookmark(cameraCode, uint.Parse(bookmarkId), bookmarkName));
                }
                else
                {
                    returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModifyBookmark(nvrCode, cameraCode, uint.Parse(bookmarkId), bookmarkName));
                }
            }
            else if (storageType == StorageType.Backup)
            {
                returnInfo = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_ModifyBookmarkForBackup(domainCode, nvrCode, cameraCode, uint.Parse(bookmarkId), bookmarkName));
            }
            LogService.Info(string.Format("Delete Bookmark End:response:{0}", returnInfo));
            if (returnInfo != 0)
            {
                throw new IVSException(returnInfo.ToString(), string.Empty);
            }
        }
    }
}
