/*
 * Gathers all motion-detection records for one camera and time range by asking the search service
 * page by page, 200 records at a time, and joining the pages into one list. Each response's
 * reported total (RealNum) and last index (ToIndex) decide whether another page is requested, and
 * a missing page header or record list ends the loop. Records whose start is not before their end
 * are dropped. An exception while checking a record stops the search, and the records collected so
 * far are returned.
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
    public class MoveDetectSearchBusiness
    {
        /// <summary>
        /// 移动侦测查询
        ///检索条件为：摄像头存在有移动侦测数据，即间隔事件发送的移动侦测事件所形成的记录，以及开始至结束之间存在的移动侦测数据，不但小于查询的起始时间大于结束时间的才是不符合查询条件的。
        ///举例： 摄像头有以下移动侦测数据：10：00：00～10：15：00，10：45：00～15：00；间隔事件发送的移动侦测报警开始时间为11：00:00,结束时间为12：00：00，查询时间为：10：00～10：30；
        ///则查询结果显示：10：00～10：15，10：45～11：00两段情况
        /// </summary>
        /// <param name="cameraCode">摄像头编码</param>
        /// <param name="fromTime">开始时间</param>
        /// <param name="toTime">结束时间</param>
        /// <returns></returns>
        public static List<MoveDetectDataInfoEntity> SearchMoveDetectData(string cameraCode, string fromTime, string toTime)
        {
            var rtnList = new List<MoveDetectDataInfoEntity>();
            uint realNum = 0;
            var service = new MoveDetectSearchService();

            // Indexes are 1-based and inclusive. RealNum starts at 0 and is read back from each
            // response.
            var pageHead = new PageInfo
            {
                FromIndex = 1,
                ToIndex = 200,
                PageSize = 200,
                RealNum = 0
            };

            bool isErrorHappen = false;

            while (true)
            {
                MoveDetectQueryResultEntity rsp = service.SearchMoveDetectData(cameraCode, fromTime, toTime, pageHead);

                if (null == rsp.PageInfo || null == rsp.MotionDataList)
                {
                    break;
                }

                realNum = rsp.PageInfo.RealNum;

                if (null != rsp.MotionDataList)
                {
                    foreach (var item in rsp.MotionDataList)
                    {
                        // Caps the result at the reported total. Skipped records are never added,
                        // so the cap counts kept records only.
                        if (rtnList.Count >= realNum)
                        {
                            break;
                        }
                        try
                        {
                            // If this comparison throws, the error is logged and both loops end,
                            // returning what was gathered from this and earlier pages.
                            if (item.StartTimeUTC >= item.EndTimeUTC)
                            {
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Error(ex);
                            isErrorHappen = true;
                            break;
                        }
                        
                        rtnList.Add(item);
                    }
                }

                if (isErrorHappen)
                {
                    break;
                }

                // Example: with RealNum 450 and ToIndex 200, the next request asks for 201–400.
                // After ToIndex 400 it asks for 401–600, trimmed to 450. When ToIndex reaches 450,
                // the loop ends.
                if (rsp.PageInfo.RealNum > rsp.PageInfo.ToIndex)
                {
                    pageHead.FromIndex = rsp.PageInfo.ToIndex + 1;
                    pageHead.ToIndex = rsp.PageInfo.ToIndex + pageHead.PageSize;
                    if (pageHead.ToIndex > rsp.PageInfo.RealNum)
                    {
                        pageHead.ToIndex = rsp.PageInfo.RealNum;
                    }
                }
                else
                {
                    break;
                }
            }
            return rtnList;
        }
    }
}
