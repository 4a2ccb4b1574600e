/*
 * Maps a local path key to a list of path entries, each pairing a LocalPathId with a path string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地路径的映射
    /// </summary>
    public class LocalPathInfoEntity
    {
        /// <summary>
        /// Starts PathInfoList as an empty list so callers can add to it without a null check.
        /// </summary>
        public LocalPathInfoEntity()
            : base()
        {
            PathInfoList = new List<PathInfo>();
        }

        /// <summary>
        /// 本地路径类
        /// </summary>
        public string LocalPathKey { get; set; }
        public List<PathInfo> PathInfoList { get; set; }
    }
    /// <summary>
    /// One entry of the mapping.
    /// </summary>
    public class PathInfo
    {
        public LocalPathId PathId { get; set; }
        public string PathValue { get; set; }

    }
}
