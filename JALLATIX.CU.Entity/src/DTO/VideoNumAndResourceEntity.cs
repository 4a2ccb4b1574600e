/*
 * Carries two integer flags returned under a Content root: whether a limit has been reached and,
 * according to its comment, whether the CPU has reached its limit. Neither setter raises a change
 * notification, even though the class derives from EntityBase.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 视频数量和资源占用情况检查接口定义界面 实体类 Content
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "Content")]
    public class VideoNumAndResourceEntity : EntityBase
    {
        /// <summary>
        /// 达到上限标志
        /// </summary>
        private Int32 reachLimit;

        /// <summary>
        /// cpu是否达到上限标志
        /// </summary>
        private Int32 whetherCited;

        /// <summary>
        /// 达到上限标志
        /// </summary>
        [XmlElement(ElementName = "ReachLimit")]
        public virtual Int32 ReachLimit
        {
            // The flag is kept as Int32 and not bool, so the XML holds a number and any integer it
            // contains is accepted.
            get { return this.reachLimit; }
            set { this.reachLimit = value; }
        }

        /// <summary>
        /// cpu是否达到上限标志
        /// </summary>
        [XmlElement(ElementName = "WhetherCited")]
        public virtual Int32 WhetherCited
        {
            get { return this.whetherCited; }
            set { this.whetherCited = value; }
        }
    }
}
