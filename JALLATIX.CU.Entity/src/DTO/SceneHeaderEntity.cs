/*
 * Holds a scene's name, stream type and index, and camera scene type. Each setter raises an
 * IsDataChanged flag, so callers can tell whether anything was edited. Reset puts all four values
 * back to fixed defaults through those same setters. IsDataChanged is kept out of XML.
 */
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    public class SceneHeaderEntity
    {
        protected string sceneName;
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$",
            "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "1,64")]
        public virtual string SceneName
        {
            get { return sceneName; }
            set
            {
                sceneName = value;
                // The flag is set on every assignment, even when the new value equals the old one.
                // Nothing in this class clears it; only a direct write to IsDataChanged does.
                IsDataChanged = true;
            }
        }

        protected StreamIDType streamIdType;
        public virtual StreamIDType StreamIdType
        {
            get { return streamIdType; }
            set
            {
                streamIdType = value;
                IsDataChanged = true;
            }
        }

        protected int streamIdIndex;
        public virtual int StreamIdIndex
        {
            get { return streamIdIndex; }
            set
            {
                streamIdIndex = value;
                IsDataChanged = true;
            }
        }

        protected CameraSceneType cameraSceneType;
        public virtual CameraSceneType CameraSceneType
        {
            get { return cameraSceneType; }
            set
            {
                cameraSceneType = value;
                IsDataChanged = true;
            }
        }

        [XmlIgnore]
        private bool isDataChanged = false;
        /// <summary>
        /// XmlIgnore keeps the change flag out of serialized output, so a deserialized copy does
        /// not carry it in from XML.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsDataChanged
        {
            get { return isDataChanged; }
            set { isDataChanged = value; }
        }

        /// <summary>
        /// Each default is assigned through a property setter, so after Reset IsDataChanged is true
        /// rather than false.
        /// </summary>
        public void Reset()
        {
            SceneName = string.Empty;
            StreamIdType = StreamIDType.MainStream;
            StreamIdIndex = 0;
            CameraSceneType = CameraSceneType.InDoor;
        }
    }
}
