/*
 * Maps a vehicle query reply with a Content root: a result code, paging data and the list of
 * matched vehicles. The result code is kept as raw text and is not interpreted here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 车辆信息查询结果
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class VehicleInfoResultEntity
    {
        /// <summary>
        /// 返回码
        /// </summary>
        private string resultCode;
         [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// 分页信息
        /// </summary>
        private PageInfo  pageInfo;
         [XmlElement(ElementName = "PageInfo")]
        public PageInfo PageInfo
        {
            get { return pageInfo; }
            set { pageInfo = value; }
        }

        /// <summary>
        /// 过车列表
        /// </summary>
        private List<VehicleListEntity> vehicleInfoList;
         /// <summary>
         /// Together these attributes nest the list as a VehicleList element holding one
         /// VehicleInfo element per entry; if VehicleList is absent the property stays null rather
         /// than empty.
         /// </summary>
         [XmlArrayItem("VehicleInfo")]
         [XmlArray("VehicleList")]
        public List<VehicleListEntity> VehicleInfoList
        {
            get { return vehicleInfoList; }
            set { vehicleInfoList = value; }
        }
    }
}
