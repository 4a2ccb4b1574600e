/*
 * Reads and saves device share catalogs for an external domain through one DevShareService
 * instance. Each read method builds a PageInfo of exact-match QueryField filters and hands it to
 * the service. The filters cover the domain code, the direction, and optionally device types,
 * group, origin domain and parent. LoadDevInfo and LoadDevInfoEx then store the result in
 * ShareList and link its entries into a parent/child tree. SaveShareCataLog splits the add and
 * delete lists into batches of 512 and sends each batch through ShareCataLog. ShareList is the
 * only state kept between calls, and each LoadDevInfo or LoadDevInfoEx call replaces it.
 */
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.CU.CommonBusiness.Device
{
    /// <summary>
    /// DevShareBusiness
    /// </summary>
    public class DevShareBusiness
    {
        /// <summary>
        /// A single service instance is created with this object, and every query and save in the
        /// class goes through it.
        /// </summary>
        private readonly DevShareService deviceShareService = new DevShareService();
        /// <summary>
        /// 返回共享树定义列表
        /// </summary>
        private List<ShareDevEntity> shareList;
        /// <summary>
        /// 返回共享树定义列表
        /// </summary>
        public List<ShareDevEntity> ShareList
        {
            get => shareList;
            // Only the load methods in this class assign it, and callers get the same list
            // instance back through those methods' out parameter.
            private set => shareList = value;
        }
        /// <summary>
        /// 获取对接域列表
        /// </summary>
        /// <returns></returns>
        public List<ExDomainEntity> GetExDomainList()
        {
            return deviceShareService.GetExDomainList();
        }
        /// <summary>
        /// 获取level3对接域列表
        /// </summary>
        /// <returns></returns>
        public List<ExDomainEntity> GetExDomainListEx(string domainCode)
        {
            return deviceShareService.GetExDomainListEx(domainCode);
        }
        /// <summary>
        /// 共享目录
        /// </summary>
        /// <param name="exDomainCode">对接域代码</param>
        /// <param name="shareDevList">需要共享的设备列表</param>
        /// <param name="oldShareList">已经共享的设备列表</param>
        /// <param name="sumNum">总数量</param>
        /// <param name="fromIndex">开始索引</param>
        /// <param name="pageSize">每次数量</param>
        /// <returns></returns>
        public List<DevShareResultEntity> ShareCataLog(string exDomainCode, List<ShareDevEntity> shareDevList, List<ShareDevEntity> oldShareList, int sumNum, int fromIndex, int pageSize, DevShareParamEntity devShareParam)
        {
            // SaveShareCataLog calls this once per batch and passes null for whichever of
            // shareDevList or oldShareList is not being sent. sumNum is the larger of the two list
            // counts and fromIndex is the batch offset.
            return deviceShareService.ShareCataLog(exDomainCode, shareDevList, oldShareList, sumNum, fromIndex, pageSize, devShareParam);
        }
        /// <summary>
        /// 从数据库获取设备树定义
        /// </summary>
        /// <param name="exDomainCode">对接域代码</param>
        /// <param name="devShareDirectType">共享方向</param>
        /// <param name="deviceType">设备类型列表</param>
        /// <param name="cancelHook">是否取消获取</param>
        public List<ShareDevEntity> GetShareCataLogList(string exDomainCode, DevShareDirectType devShareDirectType, List<DevEnum> deviceType, CancelableHook cancelHook, string devGroup = null)
        {
            // Requests one window of rows 1 to 1024 in a single call; this method builds no
            // follow-up page.
            var pageInfo = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 1024,
                PageSize = 1024,
                QueryCondition = new QueryCondition()
            };

            // Every query is scoped by an exact match on ExDomainCode.
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "ExDomainCode",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = exDomainCode
            });
            // The direction is sent as its numeric enum value converted to a string.
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "Direct",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = ((int)devShareDirectType).ToString()
            });
            // Device types are sent as one comma-joined value of each member's attribute name. A
            // null or empty list sends no DeviceType condition, and so does a list whose attribute
            // names all join to an empty string.
            var deviceTypeStr = string.Empty;
            if (null != deviceType && deviceType.Count > 0)
            {
                deviceTypeStr = string.Join(",", deviceType.Select(p => p.GetAttributeName()));
                if (!string.IsNullOrEmpty(deviceTypeStr))
                {
                    pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                    {
                        Field = "DeviceType",
                        QueryType = Entity.Enums.QueryType.Exact,
                        Value = deviceTypeStr
                    });
                }
            }

            // GroupID is filtered only when devGroup is non-empty; null, the default, sends no
            // group condition.
            if (!string.IsNullOrEmpty(devGroup))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                {
                    Field = "GroupID",
                    QueryType = Entity.Enums.QueryType.Exact,
                    Value = devGroup
                });
            }

            // The service result is returned as is, with no sorting, type filtering or tree
            // linking.
            var shareDevList = deviceShareService.GetShareCataLogList(pageInfo, cancelHook);
            return shareDevList;
        }
        /// <summary>
        /// 归属的根域
        /// </summary>
        /// <param name="exDomainCode"></param>
        /// <param name="domainCode"></param>
        /// <param name="devShareDirectType"></param>
        /// <param name="deviceType"></param>
        /// <param name="cancelHook"></param>
        /// <param name="parentID"></param>
        /// <returns></returns>
        public List<ShareDevEntity> GetShareCataLogListEx(string exDomainCode, string domainCode, DevShareDirectType devShareDirectType, List<DevEnum> deviceType, CancelableHook cancelHook, string parentID)
        {
            var pageInfo = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 1024,
                PageSize = 1024,
                QueryCondition = new QueryCondition()
            };

            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "ExDomainCode",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = exDomainCode
            });
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "Direct",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = ((int)devShareDirectType).ToString()
            });
            // ParentID is always sent here, and a null or empty parentID queries ParentID "0".
            // GetShareCataLogList sends no parent condition at all.
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "ParentID",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = string.IsNullOrEmpty(parentID) ? "0" : parentID
            });

            var deviceTypeStr = string.Empty;
            if (null != deviceType && deviceType.Count > 0)
            {
                deviceTypeStr = string.Join(",", deviceType.Select(p => p.GetAttributeName()));
                if (!string.IsNullOrEmpty(deviceTypeStr))
                {
                    pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                    {
                        Field = "DeviceType",
                        QueryType = Entity.Enums.QueryType.Exact,
                        Value = deviceTypeStr
                    });
                }
            }

            // Unlike GetShareCataLogList, this calls the service's Ex query and also passes
            // domainCode.
            var shareDevList = deviceShareService.GetShareCataLogListEx(pageInfo, cancelHook, domainCode);
            foreach (var item in shareDevList)
            {
                // Controller entries have Latitude and Longitude cleared to empty strings on the
                // returned objects, so this method never hands back coordinates for controllers.
                if (item.DeviceType == DevEnum.Controller)
                {
                    item.Latitude = "";
                    item.Longitude = "";
                }
            }
            return shareDevList;
        }
        private List<ShareDevEntity> GetShareDevsFromMultiParent(List<ShareDevEntity> multiParentDevs)
        {
            var result = new List<ShareDevEntity>();
            foreach (var d in multiParentDevs)
            {
                var parentIds = d.ParentID.Split(',');
                d.ParentID = parentIds[0];
                result.Add(d);

                for (int i = 1; i < parentIds.Length; i++)
                {
                    var entityCopy = d.Copy<ShareDevEntity>();
                    entityCopy.ParentID = parentIds[i];
                    result.Add(entityCopy);
                }
            }

            return result;
        }
        /// <summary>
        /// 加载已经共享的设备树
        /// </summary>
        /// <param name="exDomainCode">对接域代码</param>
        /// <param name="devTypeList">设备类型列表</param>
        /// <param name="cancelHook">是否取消获取</param>
        public List<ShareDevEntity> LoadSharedDevInfo(string exDomainCode, List<DevEnum> devTypeList, CancelableHook cancelHook, string groupID,String originDomainCode,string parentID="")
        {
            var pageInfo = new PageInfo()
            {
                FromIndex = 1,
                ToIndex = 1024,
                PageSize = 1024,
                QueryCondition = new QueryCondition()
            };

            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "ExDomainCode",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = exDomainCode
            });
            // Direction is fixed to Internal here, whatever the caller wants, which is why this
            // method takes no direction parameter.
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
            {
                Field = "Direct",
                QueryType = Entity.Enums.QueryType.Exact,
                Value = ((int)DevShareDirectType.Internal).ToString()
            });
            var deviceTypeStr = string.Empty;
            if (null != devTypeList && devTypeList.Count > 0)
            {
                deviceTypeStr = string.Join(",", devTypeList.Select(p => p.GetAttributeName()));
                if (!string.IsNullOrEmpty(deviceTypeStr))
                {
                    pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                    {
                        Field = "DeviceType",
                        QueryType = Entity.Enums.QueryType.Exact,
                        Value = deviceTypeStr
                    });
                }
            }

            if (!string.IsNullOrEmpty(groupID))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                {
                    Field = "GroupID",
                    QueryType = Entity.Enums.QueryType.Exact,
                    Value = groupID
                });
            }

            if (!string.IsNullOrEmpty(originDomainCode))// 根据源域过滤
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                {
                    Field = "OriginDomainCode",
                    QueryType = Entity.Enums.QueryType.Exact,
                    Value = originDomainCode
                });
            }

            // parentID defaults to empty, which sends no ParentID condition, whereas
            // GetShareCataLogListEx substitutes "0".
            if (!string.IsNullOrEmpty(parentID))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField()
                {
                    Field = "ParentID",
                    QueryType = Entity.Enums.QueryType.Exact,
                    Value = parentID
                });
            }
            var shareDevList = deviceShareService.GetShareCataLogList(pageInfo, cancelHook);
            // Results are sorted by DeviceType enum order, then by MainDevName with the default
            // string comparer, into a new list.
            var result = shareDevList.OrderBy(p => p.DeviceType).ThenBy(p => p.MainDevName).ToList();
            return result;
        }
        /// <summary>
        /// 加载已经共享的设备树
        /// </summary>
        public void LoadDevInfoEx(string exDomainCode, string domainCode, DevShareDirectType shareDirectType, List<DevEnum> devTypeList, out List<ShareDevEntity> outShareList, CancelableHook cancelHook, string groupId)
        {
            List<ShareDevEntity> resultShareList;

            // ShareList is reset first, so if the query below throws, ShareList is left as an
            // empty list rather than holding the previous result.
            ShareList = new List<ShareDevEntity>();

            // groupId is passed in the parentID position, so it becomes the ParentID filter, and
            // an empty groupId queries ParentID "0".
            resultShareList = GetShareCataLogListEx(exDomainCode, domainCode, shareDirectType, devTypeList, cancelHook, groupId);
            // A null devTypeList keeps the whole result. A non-null list is also applied locally,
            // so an empty but non-null list leaves ShareList empty even though no DeviceType
            // condition was sent.
            if (null == devTypeList)
            {
                ShareList = outShareList = resultShareList;
            }
            else
            {
                ShareList = outShareList = resultShareList.Where(n => devTypeList.Contains(n.DeviceType)).ToList();
            }

            // Links the flat list into a tree by grouping entries by ParentID and attaching each
            // group to the entry whose DeviceID equals that key. Groups whose parent is not in the
            // list are skipped and stay unlinked, so they act as roots. Example: A has DeviceID 5
            // and ParentID 0, and B and C have ParentID 5. Group 0 finds no match, and group 5 is
            // attached to A, so A.Children gains B and C.
            foreach (var item in from p in ShareList group p by p.ParentID)
            {
                // With duplicate DeviceIDs, the first matching entry in list order becomes the
                // parent.
                var parent = ShareList.FirstOrDefault(p => p.DeviceID == item.Key);
                if (null == parent)
                {
                    continue;
                }
                // Children is appended to, not replaced, so it keeps whatever the entity already
                // held plus this group.
                item.ForEach(p => p.Parent = parent);
                parent.Children.AddRange(item);
            }
        }
        /// <summary>
        /// 加载已经共享的设备树
        /// </summary>
        public void LoadDevInfo(string exDomainCode, DevShareDirectType shareDirectType, List<DevEnum> devTypeList, out List<ShareDevEntity> outShareList, CancelableHook cancelHook, string groupId)
        {
            List<ShareDevEntity> resultShareList;

            // Works like LoadDevInfoEx, but uses GetShareCataLogList, where groupId filters
            // GroupID rather than ParentID, and ShareList is not cleared before the query.
            resultShareList = GetShareCataLogList(exDomainCode, shareDirectType, devTypeList, cancelHook, groupId);
            if (null == devTypeList)
            {
                ShareList = outShareList = resultShareList;
            }
            else
            {
                ShareList = outShareList = resultShareList.Where(n => devTypeList.Contains(n.DeviceType)).ToList();
            }

            foreach (var item in from p in ShareList group p by p.ParentID)
            {
                var parent = ShareList.FirstOrDefault(p => p.DeviceID == item.Key);
                if (null == parent)
                {
                    continue;
                }
                item.ForEach(p => p.Parent = parent);
                parent.Children.AddRange(item);
            }
        }

        /// <summary>
        /// 保存共享目录
        /// </summary>
        /// <param name="selectedExDomainCode">选中对接域</param>
        /// <param name="addList">添加的设备</param>
        /// <param name="delList">删除的设备</param>
        /// <returns></returns>
        public List<DevShareResultEntity> SaveShareCataLog(string selectedExDomainCode, List<ShareDevEntity> addList, List<ShareDevEntity> delList, DevShareParamEntity devShareParam = null)
        {
            // A missing parameter object is replaced by a new one with ShareOffLineDev set to
            // true. A supplied one is modified in place, so afterwards the caller sees the last
            // batch's lists and ExDomainInfo.
            if (null == devShareParam)
            {
                devShareParam = new DevShareParamEntity();
                devShareParam.ShareOffLineDev = true;
            }
            // Both lists must be non-null because their Count is read. Batches run until the
            // longer list is covered; when both lists are empty, the loop is skipped and an empty
            // result list is returned.
            var iCount = Math.Max(addList.Count, delList.Count);
            int maxCount = 512;
            var i = 0;
            var currentCount = 0;
            var resultList = new List<DevShareResultEntity>();
            devShareParam.ExDomainInfo = new ExDomainInfo() { ExDomainCode = selectedExDomainCode };
            // Each pass takes the slice starting at i from both lists, so every batch pairs
            // deletes and adds from the same offset.
            while (i < iCount)
            {
                List<ShareDevEntity> delDevs = null;
                if (i < delList.Count)
                {
                    // currentCount is shared by both slices. If an add slice is taken below, its
                    // size replaces the delete size, and that value becomes the page size passed
                    // to both calls in this pass.
                    currentCount = Math.Min(delList.Count - i, maxCount);
                    delDevs = delList.GetRange(i, currentCount);
                }

                List<ShareDevEntity> addDevs = null;
                if (i < addList.Count)
                {
                    currentCount = Math.Min(addList.Count - i, maxCount);
                    addDevs = addList.GetRange(i, currentCount);
                }
                // Both slices are placed on devShareParam before either call, so the delete call
                // also carries the add slice. A list with no items at this offset is sent as null.
                devShareParam.AddShareDevList = new AddShareDevList()
                {
                    ShareDevList = addDevs
                };
                devShareParam.DelShareDevList = new DelShareDevList()
                {
                    ShareDevList = delDevs
                };
                // Within each batch, deletes are sent before adds, and results from every call are
                // appended in that order.
                if (null != delDevs)
                {
                    var delResult = ShareCataLog(selectedExDomainCode, null, delDevs, iCount, i, currentCount, devShareParam);
                    resultList.AddRange(delResult);
                }
                if (null != addDevs)
                {
                    var addResult = ShareCataLog(selectedExDomainCode, addDevs, null, iCount, i, currentCount, devShareParam);
                    resultList.AddRange(addResult);
                }
                // Example with 600 adds and 100 deletes: iCount is 600. At i 0 the delete call
                // gets 100 items and the add call gets 512, both with page size 512. At i 512 only
                // 88 adds remain, so one add call runs with page size 88, and then i becomes 1024
                // and the loop ends.
                i += maxCount;
            }

            return resultList;
        }
    }
}
