/*
 * Groups OSD time and name settings into two lists under an OSDParaInfo root, each list wrapped in
 * its own element with one child element per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("OSDParaInfo")]
    public class OSDParaEntity : EntityBase
    {
        /// <summary>
        /// Unlike GraphicsEntity, this class has no constructor that creates these lists, so both
        /// start null and must be assigned before items are added.
        /// </summary>
        private List<OSDTimeEntity> osdTimeInfo;
        [XmlArray("OSDTimeInfoList")]
        [XmlArrayItem("OSDTimeInfo")]
        public virtual List<OSDTimeEntity> OSDTimeInfo
        {
            get
            {
                return osdTimeInfo;
            }
            set
            {
                osdTimeInfo = value;
            }
        }

        private List<OSDNameEntity> osdNameInfo;
        [XmlArray("OSDNameInfoList")]
        [XmlArrayItem("OSDNameInfo")]
        public virtual List<OSDNameEntity> OSDNameInfo
        {
            get
            {
                return osdNameInfo;
            }
            set
            {
                osdNameInfo = value;
            }
        }
    }
}
