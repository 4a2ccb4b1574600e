/*
 * Fetches pass-vehicle records and pictures, and collects recording file lists for a camera.
 * Vehicle list, export and picture requests go straight to one static PassVehicleService.
 * GetServerRecordList instead pages through ServerRecordSearchService itself. After each response
 * it moves the FromIndex and ToIndex of the caller's PageInfo forward until the reported total is
 * reached, so that PageInfo is left changed when the method returns.
 */
using JALLATIX.CU.CheckPointService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.CommonService;
using System;
using System.Collections.Generic;

namespace JALLATIX.CU.CheckPointBusiness
{
    public class PassVehicleBusiness
    {
        private static readonly PassVehicleService passVehicleService = new PassVehicleService();
        private readonly int PageSize = 10; //搜查数量不要过多


        /// <summary>
        /// Instance wrapper that gives the same result as the static GetOnePageVehicleInfos for the
        /// same PageInfo.
        /// </summary>
        public VehicleInfoResultEntity GetVehicleList(PageInfo pageInfo)
        {
            VehicleInfoResultEntity entity = GetOnePageVehicleInfos(pageInfo);
            return entity;
        }

        /// <summary>
        /// 获取1页过车列表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public static VehicleInfoResultEntity GetOnePageVehicleInfos(PageInfo entity)
        {
            // 获取过车记录
            VehicleInfoResultEntity resultEntity = passVehicleService.GetVehicleList(entity);
            return resultEntity;
        }



        public VehicleInfoResultEntity ExportPassVehicleList(PageInfo pageInfo, string picFileName)
        {
            return passVehicleService.ExportPassVehicleList(pageInfo,picFileName);
        }

        public void GetVehiclePicture(string requestXml)
        {
            passVehicleService.GetVehiclePicture(requestXml);
        }

        /// <summary>
        /// 获取录像列表
        /// </summary>
        /// <param name="entity">分页查询条件</param>
        /// <returns>返回结果集列表</returns>
        public List<RecordDataInfoEntity> GetServerRecordList(PageInfo entity)
        {
            ServerRecordSearchService recordService = new ServerRecordSearchService();
            List<RecordDataInfoEntity> recordDataInfoEntityList = new List<RecordDataInfoEntity>();
            bool errorFlag = false;
            uint recordTotalRealNum = 0;

            string cameraCode = "";
            // If several query fields are named CameraCode, the last one wins; the value only
            // decides whether the search runs, since the whole entity is what gets sent.
            entity.QueryCondition.QueryFieldList.ForEach(a=>{
                if ("CameraCode"==a.Field)
                {
                    cameraCode = a.Value;
                }
            });
            //过车记录中的卡口编号
            if (string.IsNullOrEmpty(cameraCode) || string.IsNullOrWhiteSpace(cameraCode))
            {
                //错误处理：卡口历史编号cameraCode为空
                return recordDataInfoEntityList;
            }

            // 文件查询
            while (true)
            {
                // Each pass searches with the current FromIndex/ToIndex window held in entity.
                RecordQueryResultEntity recordQueryResultEntity = recordService.SearchRecord(entity);
                // A response lacking page info or a record list ends the search and returns
                // whatever was gathered so far.
                if (null != recordQueryResultEntity.PageInfo && null != recordQueryResultEntity.RecordDataList)
                {
                    recordTotalRealNum = recordQueryResultEntity.PageInfo.RealNum;
                    if (null != recordQueryResultEntity.RecordDataList)
                    {
                        foreach (RecordDataInfoEntity temp in recordQueryResultEntity.RecordDataList)
                        {
                            // Stops adding records once the list holds as many as the server's
                            // reported RealNum.
                            if (!(recordDataInfoEntityList.Count < recordTotalRealNum))
                            {
                                break;
                            }

                            try
                            {
                                // Records whose start comes after their end are skipped. An
                                // exception while comparing sets errorFlag, which ends the whole
                                // search.
                                if (temp.StartTimeUTC > temp.EndTimeUTC)
                                {
                                    continue;
                                }
                            }
                            catch (Exception)
                            {
                                errorFlag = true;
                                break;
                            }

                            recordDataInfoEntityList.Add(temp);
                        }


                        if (errorFlag)
                        {
                            //有问题的文件不计入查询结果中
                            break;
                        }
                    }
                }
                else
                {
                    return recordDataInfoEntityList;
                }

                // Finishes when the last returned index reaches the total, e.g. RealNum 25 with
                // ToIndex 25.
                if (recordQueryResultEntity.PageInfo.RealNum <= recordQueryResultEntity.PageInfo.ToIndex)
                {
                    break;
                }
                else
                {
                    // 设置查询起始索引
                    entity.FromIndex = recordQueryResultEntity.PageInfo.ToIndex + 1;
                    // Example: with ToIndex 10, PageSize 10 and RealNum 25 the next window is
                    // 11–20. The one after that would be 21–30 and is clipped to 21–25 below.
                    entity.ToIndex = recordQueryResultEntity.PageInfo.ToIndex + entity.PageSize;
                    if ( entity.ToIndex > recordQueryResultEntity.PageInfo.RealNum)
                    {
                        entity.ToIndex = recordQueryResultEntity.PageInfo.RealNum;
                    }
                }
            }
            // Reached after the final page or after a comparison error; records kept before the
            // error are still returned.
            return recordDataInfoEntityList;
        }
    }
}
