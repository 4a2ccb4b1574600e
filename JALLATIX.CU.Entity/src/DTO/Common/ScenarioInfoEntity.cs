/*
 * Describes a named scenario and its layout for XML serialization, with root element ScenarioInfo
 * and child elements Name and Layout.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Common
{
    [Serializable]
    [XmlRoot("ScenarioInfo")]
    public class ScenarioInfoEntity : EntityBase
    {
        public ScenarioInfoEntity()
        {
            // The layout starts as an empty object, so a newly built instance never has a null
            // layout, though the setter still accepts null.
            this.ScenarioLayout = new ScenarioLayoutEntity();
        }

        private string _Name;
        [XmlElement("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private ScenarioLayoutEntity _ScenarioLayout;
        [XmlElement("Layout")]
        public ScenarioLayoutEntity ScenarioLayout
        {
            get { return _ScenarioLayout; }
            set { _ScenarioLayout = value; }
        }
    }
}
