using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.CommonService.MediaPlayer
{
    /// <summary>
    /// 自定义窗口布局：按布局号存入控件、从控件读出
    /// </summary>
    public class LayoutEditService : ServiceBase
    {
        /// <summary>
        /// 保存自定义布局（布局号为 CustomLayout，内容为窗格坐标列表）
        /// </summary>
        public bool SetCustomLayout(PlayerLayoutEntity layoutEntity)
        {
            string layoutXml = GetContentXml(layoutEntity.ToString());
            int result = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetCustomWndLayout((uint)layoutEntity.CustomLayout, layoutXml));
            if (result != 0)
            {
                throw new IVSException(result, "IVS_OCX_SetCustomWndLayout failed");
            }
            return true;
        }

        /// <summary>
        /// 读出控件中保存过的自定义布局，未保存的布局号不在结果中
        /// </summary>
        public Dictionary<PlayerLayoutType, PlayerLayoutEntity> GetCustomWndLayout()
        {
            var layouts = new Dictionary<PlayerLayoutType, PlayerLayoutEntity>();
            foreach (PlayerLayoutType layoutType in Enum.GetValues(typeof(PlayerLayoutType)))
            {
                string response = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetCustomWndLayout((uint)layoutType));
                if (string.IsNullOrEmpty(response))
                {
                    continue;
                }
                OcxResult result = ProcessOcxResponseMsg(response);
                XmlNode wndList = result.ResultCode == "0" ? result.BodyXmlNode.SelectSingleNode("WndList") : null;
                if (wndList == null || !wndList.HasChildNodes)
                {
                    continue;
                }
                layouts[layoutType] = new PlayerLayoutEntity
                {
                    CustomLayout = layoutType,
                    Coords = wndList.SelectNodes("Coord").Cast<XmlNode>().Select(p => Coord.Parse(p.InnerText)).ToList()
                };
            }
            return layouts;
        }
    }
}
