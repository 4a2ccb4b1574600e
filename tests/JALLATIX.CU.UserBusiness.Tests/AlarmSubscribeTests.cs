using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.UserBusiness.Tests
{
    public class AlarmSubscribeTests
    {
        [Fact]
        public void WholeDomainSubscription_GoesOutAndComesBackAsItsNumber()
        {
            var request = new SubscribeReqEntity { AddSubscribeList = new List<SubscribeEntity> { new SubscribeEntity { AlarmInCode = string.Empty, SubscribeType = SubscribeEnum.SubscribExtenalAlarmIn } } };
            Assert.Contains("<SubscribeType>5</SubscribeType>", ServiceBase.GetContentXml(Serializer.SerializeToXml(request)));

            var answer = "<Content><ResultCode>0</ResultCode><PageInfo><FromIndex>1</FromIndex><ToIndex>1</ToIndex><RealNum>1</RealNum></PageInfo>"
                + "<SubscribeList><SubscribeInfo><AlarmInCode></AlarmInCode><SubscribeType>4</SubscribeType></SubscribeInfo></SubscribeList></Content>";
            Assert.Equal(SubscribeEnum.SubscribAlarmIn, ServiceBase.ToPagedList<SubscribeEntity>(answer, "SubscribeList").List[0].SubscribeType);
        }
    }
}
