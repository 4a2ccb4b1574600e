/*
 * Keeps a process-wide registry of decoder abilities keyed by decoder id: AddDecoder stores an
 * entry and always reports success, and CheckDecoder tells whether an id has been stored.
 */
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using System.Collections.Generic;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 电视墙解码器逻辑处理
    /// </summary>
    public class TVWallDecoderBusiness
    {
        /// <summary>
        /// 解码器能力集合
        /// </summary>
        internal static Dictionary<string, TvWallDecoderAbility> Abilities = new Dictionary<string, TvWallDecoderAbility>();

        /// <summary>
        /// 添加解码器
        /// </summary>
        public static bool AddDecoder(string id, TvWallDecoderAbility ability)
        {
            LogService.DebugFormatted("AddDecoder:{0}.", id);
            // The indexer replaces any earlier ability stored under the same id instead of
            // throwing, and a null id throws ArgumentNullException.
            Abilities[id] = ability;

            return true;
        }

        /// <summary>
        /// 删除解码器
        /// </summary>
        public static bool DelDecoder()
        {
            return true;
        }

        public static bool CheckDecoder(string id)
        {
            // Answers only from the static Abilities dictionary, so an id counts as known only
            // after AddDecoder has stored it.
            return Abilities.ContainsKey(id);
        }
    }
}
