/*
 * Holds logo metadata, a type, release date, file name and MD5 value, which XmlSerializer maps
 * onto a LogoInfo root with one child element per property.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("LogoInfo")]
    public class LogoInfo
    {
        private LogoType _LogoType;
        private string _ReleaseDate;
        private string _FileName;
        private string _MD5;


        /// <summary>
        /// The property is written and read under element Type rather than under its own name
        /// LogoType.
        /// </summary>
        [XmlElement("Type")]
        public LogoType LogoType
        {
            get { return _LogoType; }
            set { _LogoType = value; }
        }
        [XmlElement("ReleaseDate")]
        public string ReleaseDate
        {
            get { return _ReleaseDate; }
            set { _ReleaseDate = value; }
        }
        [XmlElement("FileName")]
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        [XmlElement("MD5")]
        public string MD5
        {
            get { return _MD5; }
            set { _MD5 = value; }
        }

    }
}
