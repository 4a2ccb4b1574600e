using JALLATIX.CU.CheckPointBusiness;
using JALLATIX.CU.Entity.DTO;
using Xunit;

namespace JALLATIX.CU.CheckPointBusiness.Tests
{
    public class PassVehicleBusinessTests
    {
        [Fact]
        public void ServerRecordsOfAPassWithoutCameraCode_AreNoneAndNoSearchIsMade()
        {
            // A search would reach the control, which needs a running WPF application; so a
            // result here shows that the blank camera code ended the job before any search.
            var page = new PageInfo { FromIndex = 1, ToIndex = 10, PageSize = 10, QueryCondition = new QueryCondition() };
            page.QueryCondition.QueryFieldList.Add(new QueryField { Field = "CameraCode", Value = " " });
            Assert.Empty(new PassVehicleBusiness().GetServerRecordList(page));
        }
    }
}
