/*
 * Carries one camera entry of a TV-wall scene as XML element SceneItem, with its code and name.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRoot("SceneItem")]
    public class TVWallCameraSceneItemEntity
    {
        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }

        [XmlElement("CameraName")]
        public string CameraName { get; set; }
    }
}
