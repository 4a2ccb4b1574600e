using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using Xunit;

namespace JALLATIX.CU.AlarmBusiness.Tests
{
    public class AlarmBusinessTests
    {
        private static AlarmTypeEntity Type(string name, string inType, string category, string levelId = "1")
        {
            return new AlarmTypeEntity { AlarmType = name, AlarmInType = inType, AlarmCategory = category, AlarmLevelId = levelId };
        }

        [Fact]
        public void SearchByConditions_FiltersThenPages()
        {
            var types = Enumerable.Range(0, 65).Select(i => Type("T" + i, "1", "010201"))
                .Concat(new[] { Type("DI", "2", "010201"), Type("Common", "1", "0101"), Type("Other", "1", "010201", "2") });
            var business = new AlarmTypeManagementBusiness { IndexCurrentPagenum = 3 };

            var page = business.SearchByConditions(types, "01", "1", "0102");

            Assert.Equal(new[] { "T60", "T61", "T62", "T63", "T64" }, page.Select(t => t.AlarmType));
            Assert.Equal(5, business.IndexCurRecordnum);
            Assert.Equal(65, business.IndexTotalnumber);
            Assert.Equal(3, business.IndexTotalPages);

            business.SearchByConditions(types, "09", "", "01");
            Assert.Equal(0, business.IndexTotalnumber);
            Assert.Equal(1, business.IndexTotalPages);
        }

        [Fact]
        public void AlarmTypesOfSource_LeaveOutFilteredCategories()
        {
            var types = new[] { Type("Common", "1", "0101"), Type("Behaviour", "1", "010201"), Type("Face", "1", "010202"),
                Type("Quality", "1", "010203"), Type("DI", "2", "0101") };

            Assert.Equal(new[] { "Common", "Quality" },
                AlarmLinkageBusiness.FilterAlarmTypes(types, "01", "010202,010201").Select(t => t.AlarmType));
            Assert.Equal(new[] { "DI" }, AlarmLinkageBusiness.FilterAlarmTypes(types, "02", null).Select(t => t.AlarmType));
        }

        [Fact]
        public void WaterAlarmConfirmRequest_CarriesAlarmAndOperation()
        {
            var alarm = new WatermarkAlarmInfoEntity { AlarmEventId = "7", CameraCode = "cam#d1", OperateInfo = "checked", OperateTime = "20240101120000" };

            Assert.Equal("<Content><CameraCode>cam#d1</CameraCode><AlarmEventID>7</AlarmEventID><ConfirmOperator>admin</ConfirmOperator>"
                + "<ConfirmInfo>checked</ConfirmInfo><ConfirmTime>20240101120000</ConfirmTime></Content>",
                WaterAlarmHistoryBusiness.OperateRequest(alarm, "admin"));
        }
    }
}
