/*
 * Reads and edits recording bookmarks through RecordBookmarkService. GetBookmarkList pages through
 * the service until the reported total is reached, checking each bookmark's time format and
 * stopping at the first bad one. The add, delete and modify helpers forward their arguments, with
 * platform storage and non-live mode as the defaults.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using ICSharpCode.Core;

namespace JALLATIX.CU.CommonBusiness
{
    public class RecordBookmarkBusiness
    {
        /// <summary>
        /// 获取指定摄像镜头的所有书签
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="storageType"></param>
        /// <returns></returns>
        public static List<BookmarkEntity> GetBookmarkList(PageInfo entity, StorageType storageType)
        {
            RecordBookmarkService service = new RecordBookmarkService();
            List<BookmarkEntity> rtnList = new List<BookmarkEntity>();
            uint realNum = 0;
            bool isErrorHappen = false;
            // The caller's PageInfo serves as the request and its FromIndex and ToIndex are moved
            // forward each round. After return, it holds the last page range requested.
            while (true)
            {
                BookmarkQueryResultEntity rsp = service.GetBookmarkList(entity, storageType);

                if (null == rsp.PageInfo || null == rsp.BookmarkDataList)
                {
                    break;
                }

                realNum = rsp.PageInfo.RealNum;

                if (null != rsp.BookmarkDataList)
                {
                    foreach (var item in rsp.BookmarkDataList)
                    {
                        try
                        {
                             // Validation only; the parsed value is discarded. A time that is null
                             // or not in the 14-digit yyyyMMddHHmmss form throws. That logs the
                             // error and ends the whole search, returning the bookmarks gathered
                             // so far, including those from earlier pages.
                             DateTime.ParseExact(item.BookmarkTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Error(ex);
                            isErrorHappen = true;
                            break;
                        }
                       
                        rtnList.Add(item);
                        // The total is checked after adding, so the list never grows past RealNum.
                        // With RealNum 0, one item is still added before the check stops the loop.
                        if (rtnList.Count >= realNum)
                        {
                            break;
                        }
                    }
                }

                if (isErrorHappen)
                {
                    break;
                }

                // Same paging rule as the motion search: continue from ToIndex + 1 for PageSize
                // more records, capped at RealNum. Example: with PageSize 100, RealNum 150 and
                // ToIndex 100, the next request is 101–150.
                if (rsp.PageInfo.RealNum > rsp.PageInfo.ToIndex)
                {
                    entity.FromIndex = rsp.PageInfo.ToIndex + 1;
                    entity.ToIndex = rsp.PageInfo.ToIndex + entity.PageSize;
                    if (entity.ToIndex > rsp.PageInfo.RealNum)
                    {
                        entity.ToIndex = rsp.PageInfo.RealNum;
                    }
                }
                else
                {
                    break;
                }
            }
            return rtnList;
        }

        /// <summary>
        /// 添加书签
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="storageType"></param>
        /// <param name="isLive"></param>
        /// <returns></returns>
        public static string AddBookmark(BookmarkEntity entity, StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            RecordBookmarkService service = new RecordBookmarkService();
            // The service's string result is returned unchanged. Without the optional arguments,
            // the call targets platform storage in non-live mode.
            return service.AddBookmark(entity, storageType, isLive);
          
        }

        /// <summary>
        /// 删除书签
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="nvrCode"></param>
        /// <param name="cameraCode"></param>
        /// <param name="bookmarkId"></param>
        /// <param name="storageType"></param>
        /// <param name="isLive"></param>
        /// <returns></returns>
        public static void DeleteBookmark(string domainCode, string nvrCode, string cameraCode, string bookmarkId,
            StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            RecordBookmarkService service = new RecordBookmarkService();
            // Nothing is returned, so a failure shows only as an exception from the service.
            service.DeleteBookmark(domainCode, nvrCode, cameraCode, bookmarkId, storageType, isLive);
        }

        /// <summary>
        /// 编辑书签
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="nvrCode"></param>
        /// <param name="cameraCode"></param>
        /// <param name="bookmarkId"></param>
        /// <param name="storageType"></param>
        /// <param name="isLive"></param>
        /// <returns></returns>
        public static void ModifyBookmark(string domainCode, string nvrCode, string cameraCode, string bookmarkId, string bookmarkName,
            StorageType storageType = StorageType.Plat, bool isLive = false)
        {
            RecordBookmarkService service = new RecordBookmarkService();
            // Renames the bookmark; it is identified by domain, NVR, camera and bookmark ID.
            service.ModifyBookmark(domainCode, nvrCode, cameraCode, bookmarkId, bookmarkName, storageType, isLive);
        }
    }
}
