/*
 * Names the two kinds of data a backup can hold: video and metadata.
 */
namespace JALLATIX.CU.Entity.Enums
{
    public enum BackupData
    {
        Video = 0,
        MetaData = 1
    }
}
