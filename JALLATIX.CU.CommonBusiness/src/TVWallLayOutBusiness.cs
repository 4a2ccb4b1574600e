/*
 * Business-layer wrappers over TVWallLayOutService for wall layouts: listing walls, loading and
 * saving one wall's layout, and turning a pane's window IDs into integers. Each method fetches the
 * service through GetInstance() on every call. Only GetPaneWndID and QueryTVWallList add logic of
 * their own, by parsing a comma-separated string and by replacing failures with an empty list.
 */
namespace JALLATIX.CU.CommonBusiness
{
    using System;
    using System.Collections.Generic;
    using JALLATIX.CU.Entity.DTO;

    using JALLATIX.CU.CommonService;

    public class TVWallLayOutBusiness
    {
        /// <summary>
        /// 解码器锁面板BusiService处理
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulPaneID"></param>
        /// <returns></returns>
        public static List<int> GetPaneWndID(int ulTVWallID, int ulPaneID)
        {
            List<int> windowIDList = new List<int>(); 
            String windowIDs = TVWallLayOutService.GetInstance().GetPaneWndID(ulTVWallID, ulPaneID);

            // A null reply yields an empty list rather than null, so callers can always iterate
            // the result.
            if (null == windowIDs) return windowIDList;

            string[] windowIDs_array = windowIDs.Split(new char[] { ',' });
            foreach (string windowID in windowIDs_array)
            {
                try
                {
                    // Entries that int.Parse rejects are skipped silently, while surrounding
                    // spaces are accepted. Example: "1, 2,x,,4" gives [1, 2, 4], and an empty
                    // string gives an empty list because its single empty entry fails to parse.
                    windowIDList.Add(int.Parse(windowID));
                }
                catch (Exception)
                {
                }
            }

            return windowIDList;
        }

        /// <summary>
        /// 查询电视墙列表
        /// </summary>
        public static List<TVWallInfoEntity> QueryTVWallList(bool isUseTvu)
        {
            try
            {
                List<TVWallInfoEntity> gettvWallList = TVWallLayOutService.GetInstance().QueryTVWallList(isUseTvu);
                return gettvWallList;
            }
            catch (Exception)
            {
                // Any exception from the service becomes an empty list, so callers cannot tell a
                // failed query from a system that has no walls.
                return new List<TVWallInfoEntity>();
            }

        }

        /// <summary>
        /// 根据电视墙ID获取电视墙布局信息
        /// </summary>
        /// <param name="tvWallId"></param>
        /// <returns></returns>
        public static TVWallLayoutEntity GetTVWallInfoByID(uint tvWallId, bool isUseTvu)
        {
            return TVWallLayOutService.GetInstance().GetTVWallInfoByID(tvWallId, isUseTvu);
        }

        /// <summary>
        /// 保存电视墙布局
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tvWallLayout"></param>
        /// <returns></returns>
        public static bool SaveTVWallLayout(uint id, TVWallLayoutEntity tvWallLayout, bool isUseTvu)
        {
            return TVWallLayOutService.GetInstance().SaveTVWallLayout(id, tvWallLayout, isUseTvu);
        }
    }
}
