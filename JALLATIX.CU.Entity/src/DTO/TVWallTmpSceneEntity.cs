/*
 * XML-serializable shapes sharing the root element name Content: one pairs a ResultCode string
 * with a LiveScenarioEntity, the other carries only the scenario.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable()]
    [XmlRoot("Content")]
    public class TVWallTmpSceneRspEntity
    {
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode { get; set; }

         [XmlElement("ScenarioInfo")]
        public LiveScenarioEntity ScenarioInfo { get; set; }
    }

    [System.Serializable()]
    [XmlRoot("Content")]
    public class TVWallTmpSceneEntity
    {
        [XmlElement("ScenarioInfo")]
        public LiveScenarioEntity ScenarioInfo { get; set; }
    }
}
