using System;
using JALLATIX.CU.CommonBusiness.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CommonBusiness.Tests
{
    public class CapturePlanTests
    {
        private const string Answer = "<SnapshotPlanInfo><CameraCode>c1</CameraCode><IsEnable>1</IsEnable><PlanType>1</PlanType><PlanList><PlanInfo><DayType>1</DayType>"
            + "<TimeList><TimeInfo><StartTime>180000</StartTime><EndTime>240000</EndTime><SnapInterval>5</SnapInterval></TimeInfo></TimeList></PlanInfo></PlanList></SnapshotPlanInfo>";

        [Fact]
        public void SnapshotPlanSlotEndingAtMidnight_IsReadAndWrittenBackEndingAtMidnight()
        {
            var plan = Serializer.DeserializeToEntity<CapturePlanEntity>(Answer);
            var slot = CapturePlanBusiness.CapturePlanEntityToOldPlanEntity(plan).PlanList[0].TimeList[0];

            Assert.Equal("240000", plan.PlanList[0].TimeList[0].EndTime);
            Assert.Equal(new[] { TimeSpan.FromHours(18), TimeSpan.FromDays(1) }, new[] { slot.StartTime, slot.EndTime });
            var back = CapturePlanBusiness.RecordPlanInfoEntityToCapturePlanInfoEntity(CapturePlanBusiness.CapturePlanEntityToOldPlanEntity(plan).PlanList[0], "5").TimeList[0];
            Assert.Equal(new[] { "180000", "240000" }, new[] { back.StartTime, back.EndTime });
        }

        [Fact]
        public void PlanType_IsWrittenAndReadAsItsNumber()
        {
            var plan = CapturePlanBusiness.CapturePlanEntityToOldPlanEntity(Serializer.DeserializeToEntity<CapturePlanEntity>(Answer.Replace("240000", "200000")));

            Assert.Contains("<PlanType>1</PlanType>", Serializer.SerializeToXml(plan));
            Assert.Equal(PlanTimeType.WeeklyPlan, Serializer.DeserializeToEntity<OldPlanEntity>("<Plan><PlanType>1</PlanType></Plan>").PlanType);
        }
    }
}
