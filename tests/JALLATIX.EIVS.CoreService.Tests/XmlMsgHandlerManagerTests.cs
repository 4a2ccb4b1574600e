using System.Collections.Generic;
using System.Xml;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.EIVS.CoreService.Tests
{
    public class XmlMsgHandlerManagerTests
    {
        private enum EventType { ReportAlarm, OnLearnProgressReport }

        private class Handlers
        {
            public readonly List<string> Calls = new List<string>();

            [XmlMsgHandler(EventType.ReportAlarm, "{ xmlContent://Content }")]
            public void OnAlarm(string xmlContent) => Calls.Add("alarm " + xmlContent);

            [XmlMsgHandler(EventType.OnLearnProgressReport, "{transId://TransID,progress://Schedule}")]
            private void OnProgress(string transId, int progress) => Calls.Add("progress " + transId + " " + progress);

            [XmlMsgHandler("IVS_OCX_MSG_STOP_SOUND", "{wndId://HANDLE, resultCode://RESULT_CODE}")]
            public void OnStopSound(int wndId, string resultCode) => Calls.Add("stop " + wndId + " " + (resultCode ?? "null"));
        }

        private static XmlDocument Doc(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        [Fact]
        public void EventXmlReachesTheHandlersOfItsTypeWithTheMappedValues()
        {
            var handlers = new Handlers();
            var manager = new XmlMsgHandlerManager("/MESSAGE/CV_HEADER/MSG_TYPE");
            manager.AddHandler(handlers);

            manager.ProcessDocument(Doc("<Content><AlarmEvent><AlarmEventID>7</AlarmEventID></AlarmEvent></Content>"), "ReportAlarm");
            manager.ProcessDocument(Doc("<MESSAGE><CV_CONTENT><TransID>t1</TransID><Schedule>40</Schedule></CV_CONTENT></MESSAGE>"), "OnLearnProgressReport");
            manager.ProcessDocument(Doc("<MESSAGE><CV_HEADER><MSG_TYPE> IVS_OCX_MSG_STOP_SOUND </MSG_TYPE></CV_HEADER><HANDLE>3</HANDLE></MESSAGE>"), "99");

            Assert.Equal(new[] { "alarm <AlarmEvent><AlarmEventID>7</AlarmEventID></AlarmEvent>", "progress t1 40", "stop 3 null" }, handlers.Calls);
        }
    }
}
