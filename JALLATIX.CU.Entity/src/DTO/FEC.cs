/*
 * Holds a stream's reliable-transmission mode and its matrix level, serialized as XML under
 * FECInfo, with the level written under a DataDropPercent element. It also supplies the level
 * choices that suit the current mode. Options builds a fresh list from ReliableTransmission on
 * each read, pairing each matrix level with a percentage label. IsEqual treats the level as
 * meaningful only when the mode is not NONE.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// FEC信息
    /// </summary>
    [Serializable]
    [XmlRoot("FECInfo")]
    public class FECEntity
    {
        /// <summary>
        /// 可靠传输模式
        /// </summary>
        [XmlElement("ReliableTransmission")]
        public virtual ReliableTransmissionEnum ReliableTransmission { get; set; }

        /// <summary>
        /// FEC模式
        /// </summary>
        [XmlElement("DataDropPercent")]
        public virtual MaxtrixModeEnum FECMatrix { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public FECEntity Clone()
        {
            // Copies both values into a new instance, so setting a property on the copy leaves the
            // source as it was.
            return new FECEntity()
            {
                ReliableTransmission = this.ReliableTransmission,
                FECMatrix = this.FECMatrix
            };
        }

        /// <summary>
        /// 是否等于给定的值
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsEqual(FECEntity other)
        {
            // A mode mismatch is unequal at once. Other must not be null, as it is read without a
            // check.
            if (this.ReliableTransmission != other.ReliableTransmission)
            {
                return false;
            }
            else if (this.ReliableTransmission == ReliableTransmissionEnum.NONE)
            {
                // Under NONE the matrix level is ignored: two NONE entities with levels ONE and
                // THREE still compare equal.
                return true;
            }
            else
            {
                return this.FECMatrix == other.FECMatrix;
            }

        }

        /// <summary>
        /// 所有选项
        /// </summary>
        [XmlIgnore]
        public List<FecMaxtrixItem> Options
        {
            get
            {
                // The same level gets a different label per mode. For example, THREE shows 12%
                // under SEC but 3% under FEC, so changing the mode relabels a stored level without
                // changing it.
                switch (this.ReliableTransmission)
                {
                    case ReliableTransmissionEnum.SEC:
                        return new List<FecMaxtrixItem>()
                        {
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.ONE,Display = "4%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.TWO,Display = "8%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.THREE,Display = "12%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.FOUR,Display = "16%"},
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.FIVE,Display = "20%" },
                        };

                    case ReliableTransmissionEnum.FEC:
                        return new List<FecMaxtrixItem>
                        {
                             new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.ONE,Display = "1%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.TWO,Display = "2%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.THREE,Display = "3%" },
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.FOUR,Display = "4%"},
                            new FecMaxtrixItem(){FECMatrix = MaxtrixModeEnum.FIVE,Display = "5%" },

                        };
                }

                // Any other mode, such as NONE, yields an empty list rather than null.
                return new List<FecMaxtrixItem>();
            }
        }
    }

    /// <summary>
    /// Fec倍线项
    /// </summary>
    public class FecMaxtrixItem
    {
        /// <summary>
        /// FEC模式
        /// </summary>
        public MaxtrixModeEnum FECMatrix { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Display { get; set; }
    }
}
