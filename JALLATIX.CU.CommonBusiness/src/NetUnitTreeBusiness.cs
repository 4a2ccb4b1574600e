/*
 * Finds which domain of the unit tree a node code belongs to, and passes tree and alarm-type
 * requests through to NetUnitTreeService. Each instance call opens its own service in a using
 * block and returns its result. The static lookup keeps the tree in a shared cache, searches it
 * with a substring match against each domain, and reloads the tree once when a cached copy gives
 * no answer.
 */
using System;
using System.Linq;
using JALLATIX.CU.Entity.DTO.NetworkManagement;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonBusiness
{
    public class NetUnitTreeBusiness
    {
        #region Public Methods
        /// <summary>
        /// 获取组织树结构信息
        /// </summary>
        /// <returns></returns>
        public NetUnitTreeViewEntity GetUnitTree()
        {
            using (NetUnitTreeService service = new NetUnitTreeService())
            {
                return service.GetUnitTree();
            }
        }

        /// <summary>
        /// 获取告警类型数据
        /// </summary>
        /// <returns></returns>
        public AlarmDetailInfoListContentEntity GetAlarmTypeListByNetUnit(AlarmTypeNodeCodeContentEntity NodeCodeListEntity)
        {
            using (NetUnitTreeService service = new NetUnitTreeService())
            {
                return service.GetAlarmTypeListByNetUnit(NodeCodeListEntity);
            }
        }

        #endregion

        /// <summary>
        /// Shared by all callers; it is null until the first lookup and is replaced whenever a
        /// lookup reloads the tree.
        /// </summary>
        private static NetUnitTreeViewEntity CachedUnitTree { get; set; }

        public static string GetDomainCodeByNodeCode(string nodeCode)
        {
            NetUnitTreeViewEntity unitTree= CachedUnitTree;
            // Set to true when the tree was fetched just now, so a failed search does not fetch it
            // a second time.
            bool isInvalid = false;
            if (unitTree == null)
            {
                using (NetUnitTreeService service = new NetUnitTreeService())
                {
                    unitTree = service.GetUnitTree();
                    CachedUnitTree = unitTree;
                }
                isInvalid = true;
            }
            // Searches the tree and its SubDomains for the first domain that IsTheDomain accepts.
            NetUnitTreeViewEntity tree = SystemUtils.AntiRecursiveFind(unitTree, p => p.SubDomains, p =>
            {
                return NetUnitTreeBusiness.IsTheDomain(nodeCode, p);
            });

            string ret;
            if (tree != null)
            {
                LogService.InfoFormatted("Get domaincode from node code,{0},{1}", nodeCode, tree != null ? tree.NodeCode : string.Empty);
                ret = tree.NodeCode;
            }
            else
            {
                // A miss on a cached tree may mean the cache is out of date, so the tree is
                // fetched and cached again before the second search.
                if (!isInvalid)
                {
                    using (NetUnitTreeService service = new NetUnitTreeService())
                    {
                        unitTree = service.GetUnitTree();
                        CachedUnitTree = unitTree;
                    }
                }

                tree = SystemUtils.AntiRecursiveFind(
               unitTree, p => p.SubDomains, p => NetUnitTreeBusiness.IsTheDomain(nodeCode, p));
                // When no domain matches, an exact match against the root's own Nodes returns that
                // node code. If there is still no match, an empty string is returned.
                if (tree == null)
                {
                    foreach (var node in unitTree.Nodes)
                    {
                        if (node.NodeCode == nodeCode)
                        {
                            return node.NodeCode;
                        }
                    }
                }
                LogService.InfoFormatted("Get domaincode from node code,{0},{1}", nodeCode, tree != null ? tree.NodeCode : string.Empty);
                ret = tree != null ? tree.NodeCode : string.Empty;
            }
            return ret;
        }

        private static bool IsTheDomain(string nodeCode, NetUnitTreeViewEntity nodeEntity)
        {
            // A null input or a domain with a null code never matches.
            if (nodeCode == null || nodeEntity == null || nodeEntity.DomainCode == null || nodeEntity.NodeCode == null)
            {
                return false;
            }
            // This is a substring test, not equality: node code "A01" matches a domain whose
            // DomainCode or NodeCode is "A0". It also matches when any child node's NodeCode
            // occurs inside it.
            return nodeCode.Contains(nodeEntity.DomainCode) || nodeCode.Contains(nodeEntity.NodeCode) || nodeEntity.Nodes.Any(n => nodeCode.Contains(n.NodeCode));
        }

        public string GetNetUnitTreeContent()
        {
            using (NetUnitTreeService service = new NetUnitTreeService())
            {
                return service.GetNetUnitTreeContent();
            }
        }
    }
}
