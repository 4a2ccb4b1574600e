using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 情景回放时间线Dto
    /// </summary>
    [Serializable]
    [XmlRoot("ReplayTimeLineScenarioInfo")]
    public  class ReplayTimeLineScenarioInfoEntity
    {


    }
}
