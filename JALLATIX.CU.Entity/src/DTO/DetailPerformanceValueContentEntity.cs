/*
 * Reply to a detailed performance query: a result code plus one ModuleInfo entry per module inside
 * ModuleList, serialized under a Content root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 详细性能项指标查询
    /// </summary>
    [XmlRoot("Content")]
    [Serializable]
    public class DetailPerformanceValueContentEntity
    {
        /// <summary>
        /// 结果码
        /// </summary>
        private string resultCode;

        /// <summary>
        /// 各模块详细性能信息列表
        /// </summary>
        private List<OtherModuleDetailInfoEntity> moduleList; 

        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// 各模块详细性能信息列表
        /// </summary>
        [XmlArray("ModuleList")]
        [XmlArrayItem("ModuleInfo")]
        public List<OtherModuleDetailInfoEntity> ModuleList
        {
            // A null list writes no ModuleList element, while an empty list writes an empty
            // ModuleList, so a reader can tell a missing list from one with no modules.
            get
            {
                return this.moduleList;
            }
            set
            {
                this.moduleList = value;
            }
        }
    }
}
