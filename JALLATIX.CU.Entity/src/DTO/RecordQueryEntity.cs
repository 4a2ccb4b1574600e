/*
 * Builds a query for recording states over a list of cameras, serialized as a Content element with
 * login, paging, camera codes and a condition object. The constructor fills every part, so a
 * caller only needs to add camera codes and condition values.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询录像状态请求
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class RecordQueryEntity
    {
        /// <summary>
        /// 用于查询条件
        /// </summary>
        public RecordQueryEntity()
        {
            // Runs on every construction, including when XmlSerializer deserializes. It therefore
            // reads SingletonObj.LoginInfo.LoginId each time, before any incoming LoginInfo
            // element replaces this object.
            LoginInfo = new LoginInfo();
            LoginInfo.LoginId = SingletonObj.LoginInfo.LoginId;
            PageInfo = new PageInfo();
            PageInfo.FromIndex = 1;  //查询全部，从序号1到最大整数
            PageInfo.ToIndex = UInt32.MaxValue;
            // Starts empty. Each string added becomes one CameraCode element under CameraList.
            CameraList = new System.Collections.Generic.List<string>();
            QueryCondition = new RecordQueryConditionEntity();
            
        }
        private LoginInfo loginInfo;
        /// <summary>
        /// 登录信息 
        /// </summary>
        [XmlElement(ElementName = "LoginInfo")]
        public LoginInfo LoginInfo
        {
            get { return loginInfo; }
            set { loginInfo = value; }
        }


        private PageInfo pageInfo;
        /// <summary>
        /// 分页信息
        /// </summary>
        [XmlElement(ElementName = "PageInfo")]
        public PageInfo PageInfo
        {
            get { return pageInfo; }
            set { pageInfo = value; }
        }


        private System.Collections.Generic.List<String> cameraList;
        /// <summary>
        /// 摄像机编号列表
        /// </summary>
        [XmlArray("CameraList")]
        [XmlArrayItem("CameraCode")]
        public System.Collections.Generic.List<String> CameraList
        {
            get { return cameraList; }
            set { cameraList = value; }
        }


        private RecordQueryConditionEntity queryCondition;

        /// <summary>
        /// 查询条件信息
        /// </summary>
        [XmlElement(ElementName = "QueryCondition")]
        public RecordQueryConditionEntity QueryCondition
        {
            get { return queryCondition; }
            set { queryCondition = value; }
        }
    }
}
