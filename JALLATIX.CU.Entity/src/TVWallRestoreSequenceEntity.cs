/*
 * Identifies a sequence by ID and GUID, along with its decoder ID, window, TV wall and browse
 * type.
 */
namespace JALLATIX.CU.Entity
{
    public class TvWallRestoreSequenceEntity
    {
        public string DecodeId { get; set; }

        public string SequenceId { get; set; }

        public string SequenceGuid { get; set; }

        public int WndId { get; set; }

        public int TvWallId { get; set; }

        public TVWallBrowseType BrowseType { get; set; }
    }
}
