/*
 * Carries SFTP connection details read from an SFTPInfo XML root: host, port, account, password
 * and the map file upload path.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(@"SFTPInfo")]
    public class MapSftpInfoResultEntity : EntityBase
    {
        /// <summary>
        /// sFTP主机
        /// </summary>
        [XmlElement("FTPServer")]
        public string FTPServer { get; set; }

        /// <summary>
        /// sFTP端口
        /// </summary>
        [XmlElement("FTPPort")]
        public string FTPPort { get; set; }

        /// <summary>
        /// sFTP账号
        /// </summary>
        [XmlElement("FTPAccount")]
        public string FTPAccount { get; set; }

        /// <summary>
        /// sFTP密码
        /// </summary>
        [XmlElement("FTPPWD")]
        public string FTPPWD { get; set; }

        /// <summary>
        /// 文件上传路径
        /// </summary>
        [XmlElement("MapFilePath")]
        public string MapFilePath { get; set; }
    }
}
