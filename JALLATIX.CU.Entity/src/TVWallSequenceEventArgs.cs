/*
 * Event arguments that wrap a TvWallSequenceEntity passed to the constructor; the property stays
 * publicly settable afterwards.
 */
using System;

namespace JALLATIX.CU.Entity
{
    public class TvWallSeQuenceEventArgs : EventArgs
    {
        public TvWallSeQuenceEventArgs(TvWallSequenceEntity entity)
        {
            this.SequenceData = entity;
        }

        public TvWallSequenceEntity SequenceData { get; set; }
    }
}
