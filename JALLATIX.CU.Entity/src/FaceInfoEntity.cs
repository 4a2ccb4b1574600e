/*
 * Holds one face record for XML exchange and data binding, and checks it against fixed patterns.
 * Only Name, Sex, Race, BirthDay and Desc carry XmlElement names; every other property is
 * XmlIgnore and exists only in memory. BirthDay is kept as a yyyyMMdd string for XML, and
 * FormatBirthDay converts it to and from DateTime for editing. The RegexpValidation attributes and
 * IsFaceInfoValidate use separate copies of the same patterns for FaceID, Name, Race and Desc, so
 * a pattern changed in one place must also be changed in the other.
 */
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Media;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// The XmlRoot name applies only when this type is the document root; when it is nested, the
    /// enclosing member's XmlElement name is used instead.
    /// </summary>
    [Serializable]
    [XmlRoot("FaceInfo")]
    public class FaceInfoEntity : PropertyChangedNotifier
    {
        /// <summary>
        /// Backing fields for UI-only flags; all three are XmlIgnore, so they are false on every
        /// deserialized instance.
        /// </summary>
        private bool isChecked;
        private bool isValidate;
        private bool isShowFlag;

        /// <summary>
        /// Only IsChecked raises PropertyChanged, so bound views see its changes, while IsValidate
        /// and IsShowFlag change silently.
        /// </summary>
        [XmlIgnore]
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                NotifyPropertyChanged(() => IsChecked);
            }
        }
        [XmlIgnore]
        public bool IsValidate
        {
            get { return isValidate; }
            set { isValidate = value; }
        }
        [XmlIgnore]
        public bool IsShowFlag
        {
            get { return isShowFlag; }
            set { isShowFlag = value; }
        }

        /// <summary>
        /// 人脸标识符。
        /// 取值范围：长度最小1 长度最大64 字母数字和下划线组成的字符串。
        /// </summary>
        [XmlElement(ElementName = "FaceName")]
        [RegexpValidation(@"^([0-9a-zA-Z\u4e00-\u9fa5]{0,80})$", "IntelligentRegexpFaceName", "", true)]
        public virtual string Name { get; set; }

        /// <summary>
        /// 人脸标识符。
        /// 取值范围：长度最小1 长度最大64 字母数字和下划线组成的字符串。
        /// </summary>
        [XmlIgnore]
        [RegexpValidation(@"^([_0-9a-zA-Z]{1,64})$", "IntelligentRegexpFaceID", "", false)]
        public virtual string FaceID { get; set; }

        /// <summary>
        /// String 性别
        /// 取值范围：0 男   1 女
        /// </summary>
        [XmlElement(ElementName = "Sex")]
        public virtual string Sex { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [XmlIgnore]
        public virtual string SexDesc { get; set; }

        /// <summary>
        /// String 民族
        /// 取值范围：
        /// 亚洲人、欧洲人、非洲人、印度人、阿拉伯人、混血、其他
        /// 长度1~20
        /// </summary>
        [XmlElement(ElementName = "Race")]
        [RegexpValidation(@"^([0-9a-zA-Z\u4e00-\u9fa5]{0,20})$", "IntelligentRegexpRace", "", true)]
        public virtual string Race { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [XmlElement(ElementName = "DateOfBirth")]
        public virtual string BirthDay { get; set; }

        /// <summary>
        /// 转换后的出生日期
        /// </summary>
        [XmlIgnore]
        public virtual DateTime FormatBirthDay
        {
            // Returns DateTime.MinValue both for a blank BirthDay and for one that fails to parse,
            // so callers cannot tell missing from malformed.
            get
            {
                if (string.IsNullOrWhiteSpace(BirthDay))
                {
                    return DateTime.MinValue;
                }
                try
                {
                    // For example, "19900215" gives 15 February 1990 at midnight, while
                    // "1990-02-15" or "19900230" throws and falls to the catch.
                    return DateTime.ParseExact(BirthDay, "yyyyMMdd", null);
                }
                catch (Exception)
                {
                    return DateTime.MinValue;
                }
            }
            set
            {
                // Dates at or after the current local time are dropped without notice and BirthDay
                // keeps its old value; DateTime.MinValue is earlier than now and is stored as
                // "00010101", so this setter cannot clear BirthDay.
                if (value >= DateTime.Now)
                {
                    return;
                }
                BirthDay = value.ToString("yyyyMMdd");
                // The notification names FormatBirthDay only, because BirthDay itself raises no
                // change event.
                NotifyPropertyChanged(() => FormatBirthDay);
            }
        }

        /// <summary>
        /// String 说明
        /// 取值范围：任意中文、英文、数字、下划线
        /// 长度0~255
        /// </summary>
        [XmlElement(ElementName = "Desc")]
        [RegexpValidation(@"^([5]|[^5]){0,256}$", "IntelligentRegexpFaceDesc", "", true)]
        public virtual string Desc { get; set; }

        /// <summary>
        /// int 布控库类型
        /// 取值范围：
        /// 后台返回0：表示按黑名单处理；
        /// 后台返回1~2147483647：表示按立即抓拍布控库类型处理；
        /// </summary>
        [XmlIgnore]
        [RegexpValidation(@"^([0]|[1-9]\d{0,8}|[1-2][0-1]?[0-4]?[0-7]?[0-4]?[0-8]?[0-3]?[0-6]?[0-4]?[0-7]?)$", "IntelligentRegexpFaceDbType", "", false)]
        public virtual int FaceDbType { get; set; }

        /// <summary>
        /// 布控库名称
        /// 只有HB2.0包含该元素
        /// </summary>
        [RegexpValidation(@"^([0-9a-zA-Z\u4e00-\u9fa5]{1,64})$", "IntelligentRegexpFaceDbName", "", false)]
        [XmlIgnore]
        public virtual string FaceDbName { get; set; }

        /// <summary>
        /// 布控库图片ID
        /// </summary>
        [XmlIgnore]
        public virtual string FaceImageID { get; set; }

        /// <summary>
        ///　相似度
        /// </summary>
        [XmlIgnore]
        public virtual string SimilitudeRate { get; set; }

        /// <summary>
        /// 图片Base64字符串
        /// </summary>
        [XmlIgnore]
        public virtual string FaceImage { get; set; }

        /// <summary>
        /// 图片Base64字符串List
        /// </summary>
        [XmlIgnore]
        public List<string> FaceImageList { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        [XmlIgnore]
        public string ImagePath { get; set; }

        /// <summary>
        /// 图片名称
        /// </summary>
        [XmlIgnore]
        public string ImageName { get; set; }

        /// <summary>
        /// 图片控件
        /// </summary>
        [XmlIgnore]
        public ImageSource Image { get; set; }

        /// <summary>
        /// 检查属性合法性
        /// </summary>
        /// <returns></returns>
        public bool IsFaceInfoValidate()
        {
            // Returns false at the first rule that fails. FaceID and Name must not be
            // null, because Regex.IsMatch throws on a null input.
            bool result = false;

            // FaceID needs 1 to 64 letters, digits or underscores, so an empty FaceID fails here.
            if (!Regex.IsMatch(FaceID, @"^([_0-9a-zA-Z]{1,64})$"))
            {
                return result;
            }

            // Name may be empty and allows CJK ideographs in the range U+4E00 to U+9FA5, but
            // unlike FaceID it allows no underscore.
            if (!Regex.IsMatch(Name, @"^([0-9a-zA-Z\u4e00-\u9fa5]{0,80})$"))
            {
                return result;
            }

            // A null Race or Desc is treated as empty and passes, because both patterns accept
            // zero length.
            if (!Regex.IsMatch(Race ?? string.Empty, @"^([0-9a-zA-Z\u4e00-\u9fa5]{0,20})$"))
            {
                return result;
            }

            // The alternation of 5 and not-5 matches any character, so in effect this rule limits
            // Desc to 256 characters.
            if (!Regex.IsMatch(Desc ?? string.Empty, @"^([5]|[^5]){0,256}$"))
            {
                return result;
            }


            // Sex must be exactly "0" or "1"; null, empty or padded values fail.
            if (Sex != "0" && Sex != "1")
            {
                return result;
            }

            // A blank BirthDay skips the date rule; otherwise the parsed date must be earlier than
            // now, the same limit the FormatBirthDay setter enforces.
            if (!string.IsNullOrWhiteSpace(BirthDay) && FormatBirthDay >= DateTime.Now)
            {
                return result;
            }

            result = true;
            return result;
        }
    }
}
