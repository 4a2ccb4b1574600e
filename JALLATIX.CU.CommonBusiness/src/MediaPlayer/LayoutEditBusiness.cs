/*
 * Gives the media player access to predefined and user-defined window layouts: predefined ones
 * come from static tables on PlayerLayoutEntity, while custom ones are saved and loaded through
 * LayoutEditService.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public class LayoutEditBusiness
    {
        private readonly LayoutEditService _layoutEditService;

        public LayoutEditBusiness()
        {
            _layoutEditService = new LayoutEditService();
        }

        public static Dictionary<PlayerLayoutType, PlayerLayoutEntity> DefinedLadderStyleLayouts { get { return PlayerLayoutEntity.DefinedLadderStyleLayouts; } }

        public bool SaveLayout(PlayerLayoutEntity layoutEntity)
        {
            return _layoutEditService.SetCustomLayout(layoutEntity);
        }

        public PlayerLayoutEntity GetDefinedLayout(PlayerLayoutType layout)
        {
            // Hands out the result of Copy() rather than the shared entry itself; a layout key
            // that is not defined makes the dictionary indexer throw.
            return PlayerLayoutEntity.DefinedLayouts[layout].Copy();
        }

        public Dictionary<PlayerLayoutType, PlayerLayoutEntity> GetCustomLayout()
        {
            PlayerLayoutEntity.CustomLayoutEntities = _layoutEditService.GetCustomWndLayout();

            // The static event fires only after the new set is stored, so handlers read the
            // refreshed layouts.
            if (CustomLayoutsRefreshed != null)
            {
                CustomLayoutsRefreshed();
            }

            return PlayerLayoutEntity.CustomLayoutEntities;
        }

        public static event Action CustomLayoutsRefreshed;
    }
}
