using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class ServiceBaseTests : ServiceBase
    {
        private const string Result = "<ResultInfo><CameraCode>{0}</CameraCode></ResultInfo>";

        private static string Page(uint from, uint to, uint realNum, params string[] codes)
        {
            var items = string.Concat(System.Array.ConvertAll(codes, c => string.Format(Result, c)));
            return string.Format("<Content><ResultCode>0</ResultCode><PageInfo><FromIndex>{0}</FromIndex><ToIndex>{1}</ToIndex><RealNum>{2}</RealNum></PageInfo><ResultList>{3}</ResultList></Content>", from, to, realNum, items);
        }

        [Fact]
        public void ProcessOcxResponseMsg_AnswerWithoutContentOrNotXml_IsServerResponseFailed()
        {
            Assert.Equal("ServerResponseFailed", ProcessOcxResponseMsg("<Other/>").ResultCode);
            Assert.Equal("ServerResponseFailed", ProcessOcxResponseMsg("not xml").ResultCode);
        }

        [Fact]
        public void ToPagedList_ReadsPageInfoAndItems()
        {
            var paged = ToPagedList<ResultInfoEntity>(Page(1, 2, 5, "a", "b"), "ResultList");
            Assert.Equal(5u, paged.PageInfo.RealNum);
            Assert.Equal(new[] { "a", "b" }, paged.List.ConvertAll(p => p.CameraCode));
        }

        [Fact]
        public void GetEntityList_PagesUntilRealNumWithoutExtraRequest()
        {
            var requested = new List<uint>();
            var pageInfo = new PageInfo { FromIndex = 1, ToIndex = 2, PageSize = 2 };
            var list = GetEntityList<DeviceGroupEntity>(pageInfo, page =>
            {
                requested.Add(page.FromIndex);
                return string.Format("<Content><ResultCode>0</ResultCode><PageInfo><FromIndex>{0}</FromIndex><ToIndex>{1}</ToIndex><RealNum>4</RealNum></PageInfo><GroupList><GroupInfo><GroupCode>g{0}</GroupCode></GroupInfo><GroupInfo><GroupCode>g{1}</GroupCode></GroupInfo></GroupList></Content>", page.FromIndex, page.ToIndex);
            }, "GroupList", true);
            Assert.Equal(new uint[] { 1, 3 }, requested);
            Assert.Equal(new[] { "g1", "g2", "g3", "g4" }, list.ConvertAll(p => p.GroupCode));
        }

        [Fact]
        public void ToPagedList_ErrorAnswer_ThrowsItsCode()
        {
            var ex = Assert.Throws<IVSException>(() => ToPagedList<ResultInfoEntity>("<Content><ResultCode>109100019</ResultCode></Content>", "ResultList"));
            Assert.Equal("109100019", ex.ResultCode);
        }
    }
}
