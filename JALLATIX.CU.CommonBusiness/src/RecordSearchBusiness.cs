/*
 * Collects video record lists for cameras, either from local storage or page by page from a
 * server. GetLocalRecordList simply concatenates per-camera local results. GetServerRecordList
 * pulls the camera code out of the query, then repeatedly calls
 * ServerRecordSearchService.SearchRecord, keeping valid records and moving the caller's page
 * window forward until the server total is reached. A static per-camera counter shared under a
 * lock can end a server search early.
 */
namespace JALLATIX.CU.CommonBusiness
{
    using JALLATIX.CU.CommonService;
    using JALLATIX.CU.Entity.DTO;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class RecordSearchBusiness
    {
        /// <summary>
        /// Holds the running number of server records fetched for each camera code. Only codes
        /// already present as keys are counted or capped, and all access here is under lockObj.
        /// </summary>
        public static Hashtable CurrentSearchRecordCount = new Hashtable();
        private const int MaxRecordCount = 0x2710;
        private static object lockObj = new object();

        /// <summary>
        /// Results are appended in the order of the cameras. An empty camera list yields an empty
        /// list.
        /// </summary>
        public static List<RecordInfo> GetLocalRecordList(List<RecordCameraEntity> cameras, DateTime startTime, DateTime endTime)
        {
            List<RecordInfo> source = new List<RecordInfo>();
            foreach (RecordCameraEntity entity in cameras)
            {
                source.AddRange(LocalRecordSearchService.GetLocalRecordInfoList(entity.CameraCode, entity.CameraName, entity.IsShadowDev, entity.NvrCode, startTime, endTime));
            }
            return source;
        }

        public static List<RecordDataInfoEntity> GetServerRecordList(PageInfo entity)
        {
            ServerRecordSearchService service = new ServerRecordSearchService();
            List<RecordDataInfoEntity> list = new List<RecordDataInfoEntity>();
            bool flag = false;
            uint num = 0;
            string cameraCode = "";
            // If several fields are named "CameraCode", the last one wins.
            entity.QueryCondition.QueryFieldList.ForEach(q => {
                if ("CameraCode" == q.Field)
                {
                    cameraCode = q.Value;
                }
            });
            // A missing or blank camera code returns an empty list without contacting the server.
            if (string.IsNullOrEmpty(cameraCode) || string.IsNullOrWhiteSpace(cameraCode))
            {
                return list;
            }
            while (true)
            {
                lock (lockObj)
                {
                    if ((CurrentSearchRecordCount != null) && CurrentSearchRecordCount.ContainsKey(cameraCode))
                    {
                        // The cap of 10000 is checked before each page is fetched. A counter at
                        // 9950 still allows a full page, so the total can pass 10000.
                        if (((int) CurrentSearchRecordCount[cameraCode]) >= 0x2710)
                        {
                            return list;
                        }
                    }
                }
                RecordQueryResultEntity entity2 = service.SearchRecord(entity);
                // A response without page info or data ends the search with whatever has been
                // collected so far.
                if ((entity2.PageInfo == null) || (entity2.RecordDataList == null))
                {
                    break;
                }
                num = entity2.PageInfo.RealNum;
                if (entity2.RecordDataList != null)
                {
                    foreach (RecordDataInfoEntity entity3 in entity2.RecordDataList)
                    {
                        // Stops adding once the list holds RealNum records, the server's reported
                        // total.
                        if (!(list.Count < num))
                        {
                            break;
                        }
                        try
                        {
                            // Records whose start is after their end are skipped. An exception
                            // while comparing them stops the page and the whole search.
                            if (entity3.StartTimeUTC > entity3.EndTimeUTC)
                            {
                                continue;
                            }
                        }
                        catch (Exception exception)
                        {
                            ICSharpCode.Core.LoggingService.Error(exception);
                            flag = true;
                            break;
                        }
                        list.Add(entity3);
                    }
                    lock (lockObj)
                    {
                        if ((CurrentSearchRecordCount != null) && CurrentSearchRecordCount.ContainsKey(cameraCode))
                        {
                            // The whole page count is added, including records that were skipped.
                            CurrentSearchRecordCount[cameraCode] = ((int) CurrentSearchRecordCount[cameraCode]) + entity2.RecordDataList.Count;
                        }
                    }
                    if (flag)
                    {
                        return list;
                    }
                }
                // Finishes when the page just fetched reaches the total.
                if (entity2.PageInfo.RealNum <= entity2.PageInfo.ToIndex)
                {
                    return list;
                }
                // Advances the caller's PageInfo in place. With RealNum 250, PageSize 100 and a
                // first page ending at 100, the next request is 101–200. The one after is 201–300,
                // clamped to 250, after which the search ends.
                entity.FromIndex = entity2.PageInfo.ToIndex + 1;
                entity.ToIndex = entity2.PageInfo.ToIndex + entity.PageSize;
                if (entity.ToIndex > entity2.PageInfo.RealNum)
                {
                    entity.ToIndex = entity2.PageInfo.RealNum;
                }
            }
            return list;
        }

        public bool SendWindowStatus(int ServiceIndex, string rsqStr, string ActiveWndId, string layout, int layoutNum)
        {
            // Uses a new service instance for each call and returns its success flag.
            return new ServerRecordSearchService().SendWindowStatus(ServiceIndex, rsqStr, ActiveWndId, layout, layoutNum);
        }
    }
}
