using System.Collections.Generic;
using System.Linq;
using ICSharpCode.Core;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class DeviceCachePagingTests
    {
        [Fact]
        public void GetEntityList_StopsPagingAtMaxLoadCountUnlessTheTreeIsFullyCached()
        {
            var requested = new List<uint>();
            List<string> Load(bool fullCached)
            {
                ServiceBase.IsDeviceFullCached = fullCached;
                requested.Clear();
                var pageInfo = new PageInfo { FromIndex = 1, ToIndex = 2, PageSize = 2 };
                return new ServiceBase().GetEntityList<VideoInChanInfo>(pageInfo, page =>
                {
                    requested.Add(page.FromIndex);
                    return string.Format("<Content><ResultCode>0</ResultCode><PageInfo><FromIndex>{0}</FromIndex><ToIndex>{1}</ToIndex><RealNum>6</RealNum></PageInfo><VideoInChanList><VideoInChanInfo><CameraCode>c{0}</CameraCode></VideoInChanInfo><VideoInChanInfo><CameraCode>c{1}</CameraCode></VideoInChanInfo></VideoInChanList></Content>", page.FromIndex, page.ToIndex);
                }, "VideoInChanList").SelectMany(p => p).Select(p => p.CameraCode).ToList();
            }

            PropertyService.Set("MaxNumOfOneDeviceGroup", "3");
            try
            {
                Assert.Equal(new[] { "c1", "c2", "c3", "c4" }, Load(false));
                Assert.Equal(new uint[] { 1, 3 }, requested);
                Assert.Equal(6, Load(true).Count);
                Assert.Equal(new uint[] { 1, 3, 5 }, requested);
            }
            finally
            {
                PropertyService.Set("MaxNumOfOneDeviceGroup", "5000");
                ServiceBase.IsDeviceFullCached = false;
            }
        }
    }
}
