/*
 * Maps a ScenarioInfo XML document to a scenario id plus a Layout element holding a map name and a
 * map extent string.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(@"ScenarioInfo")]
    public class MapScenarioInfoEntity
    {
        public MapScenarioInfoEntity()
        {
            // Creating the layout here means MapScenarioLayout is non-null on a new entity.
            MapScenarioLayout = new MapScenario();
        }

        [XmlElement(@"Layout")]
        public MapScenario MapScenarioLayout { get; set; }

        [XmlElement(@"MapScenarioId")]
        public string MapScenarioId { get; set; }
    }

    public class MapScenario
    {
        [XmlElement(@"MapName")]
        public string MapName { get; set; }

        [XmlElement(@"MapExtent")]
        public string MapExtent { get; set; }
    }
}
