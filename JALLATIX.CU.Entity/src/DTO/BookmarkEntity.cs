/*
 * Models a recorded-video bookmark as XML with root RecordBookmark, identifying the NVR, camera
 * domain, camera, bookmark name and time, and its creator. Equality depends only on identity and
 * placement fields, so display and creator data do not affect it. A separate result type pairs one
 * page of such bookmarks with its paging information.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("RecordBookmark")]
    [Serializable]
    public class BookmarkEntity
    {
        /// <summary>
        /// 书签编号
        /// </summary>
        [XmlElement(ElementName = "BookmarkID")]
        public string BookmarkId
        {
            get;
            set;
        }

        /// <summary>
        /// 网络录像机编号
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public string NvrCode
        {
            get;
            set;
        }

        /// <summary>
        /// 摄像头域编号
        /// </summary>
        [XmlElement(ElementName = "MBUDomain")]
        public string DomainCode
        {
            get;
            set;
        }
        /// <summary>
        /// 摄像头编号
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get;
            set;
        }

        /// <summary>
        /// 摄像头名称
        /// </summary>
        [XmlElement(ElementName = "CameraName")]
        public string CameraName
        {
            get;
            set;
        }

        /// <summary>
        /// 书签名称
        /// </summary>
        [XmlElement(ElementName = "BookmarkName")]
        public string BookmarkName
        {
            get;
            set;
        }

        /// <summary>
        /// 书签时间
        /// </summary>
        [XmlElement(ElementName = "BookmarkTime")]
        public string BookmarkTime
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        [XmlElement(ElementName = "BookmarkCreatorName")]
        public string BookmarkCreatorName
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人Id
        /// </summary>
        [XmlElement(ElementName = "BookmarkCreatorID")]
        public string BookmarkCreatorID
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人域编号
        /// </summary>
        [XmlElement(ElementName = "BookmarkCreatorDomain")]
        public string BookmarkCreatorDomain
        {
            get;
            set;
        }

        /// <summary>
        /// Two bookmarks are equal when six fields match: ID, name, time, NVR code, domain code and
        /// camera code. CameraName and the three creator fields are ignored, so two copies that
        /// differ only in CameraName compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            // The as cast yields null for any object that is not a BookmarkEntity or a subclass of
            // it, and the next check turns that into false.
            var bookmark = obj as BookmarkEntity;

            if (bookmark == null) return false;

            // String == compares by value and treats two nulls as equal, so bookmarks with no
            // BookmarkId on either side can still match.
            return this.BookmarkId == bookmark.BookmarkId &&
                this.BookmarkName == bookmark.BookmarkName &&
                this.BookmarkTime == bookmark.BookmarkTime &&
                this.NvrCode == bookmark.NvrCode &&
                this.DomainCode == bookmark.DomainCode &&
                this.CameraCode == bookmark.CameraCode;
        }
    }

    /// <summary>
    /// 书签查询结果
    /// </summary>
    public class BookmarkQueryResultEntity
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo PageInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 每页包含书签
        /// </summary>
        public List<BookmarkEntity> BookmarkDataList
        {
            get;
            set;
        }
    }
}
