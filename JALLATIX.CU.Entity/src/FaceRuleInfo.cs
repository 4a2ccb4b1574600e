/*
 * Bundles a face record with its rule settings. FaceRuleInfo holds one FaceInfoEntity and one
 * FaceRuleSettingEntity, and the settings class holds eye spacing limits, quality, similarity and
 * confidence values and a template size. Neither type has serialization attributes or a
 * constructor, so both references in FaceRuleInfo start null and all the numbers start at zero.
 */
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity
{
    public class FaceRuleInfo
    {
        private FaceInfoEntity faceInfo;
        public virtual FaceInfoEntity FaceInfo
        {
            get
            {
                return faceInfo;
            }
            set
            {
                faceInfo = value;
            }
        }

        private FaceRuleSettingEntity faceRuleSetting;
        public virtual FaceRuleSettingEntity FaceRuleSetting
        {
            get
            {
                return faceRuleSetting;
            }
            set
            {
                faceRuleSetting = value;
            }
        }
    }

    public class FaceRuleSettingEntity
    {
        /// <summary>
        /// Nothing here checks that MinEyeSpacing is no larger than MaxEyeSpacing; a caller who
        /// sets the minimum to 40 and the maximum to 20 keeps those values as given.
        /// </summary>
        private uint maxEyeSpacing;
        public virtual uint MaxEyeSpacing
        {
            get
            {
                return maxEyeSpacing;
            }
            set
            {
                maxEyeSpacing = value;
            }
        }

        private uint minEyeSpacing;
        public virtual uint MinEyeSpacing
        {
            get
            {
                return minEyeSpacing;
            }
            set
            {
                minEyeSpacing = value;
            }
        }

        private uint faceQuality;
        public virtual uint FaceQuality
        {
            get
            {
                return faceQuality;
            }
            set
            {
                faceQuality = value;
            }
        }

        /// <summary>
        /// SimilarAlarming and SimilarAlarmed are separate values with no order enforced between
        /// them; like the other numeric settings, they exclude negatives only by being unsigned.
        /// </summary>
        private uint similarAlarming;
        public virtual uint SimilarAlarming
        {
            get
            {
                return similarAlarming;
            }
            set
            {
                similarAlarming = value;
            }
        }

        private uint similarAlarmed;
        public virtual uint SimilarAlarmed
        {
            get
            {
                return similarAlarmed;
            }
            set
            {
                similarAlarmed = value;
            }
        }

        private uint faceConfidence;
        public virtual uint FaceConfidence
        {
            get
            {
                return faceConfidence;
            }
            set
            {
                faceConfidence = value;
            }
        }

        /// <summary>
        /// Template size is an enum, so it holds the enum's zero value until it is set.
        /// </summary>
        private FaceTemplateSizeType faceTemplateSize;
        public virtual FaceTemplateSizeType FaceTemplateSize
        {
            get
            {
                return faceTemplateSize;
            }
            set
            {
                faceTemplateSize = value;
            }
        }
    }
}
