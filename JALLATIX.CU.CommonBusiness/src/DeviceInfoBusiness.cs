/*
 * Loads alarm device details through DeviceManageSercie, fetching a single page of results.
 */
using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using System.Windows;
using System.Collections;
using System.Windows.Controls;

namespace JALLATIX.CU.CommonBusiness
{
    public class DeviceInfoBusiness
    {
        /// <summary>
        /// 每页条数
        /// </summary>
        private const int PageSize = 300;

        /// <summary>
        /// 判断是否可以管理的标志位(已受权设备列表）
        /// </summary>
        private bool isInManagement = false;

        public bool IsInManagement
        {
            get { return isInManagement; }
            set { isInManagement = value; }
        }

        /// <summary>
        /// 报警设备细则
        /// </summary>
        /// <returns>报警设备细则集合</returns>
        public IEnumerable<AlarmDevEntity> LoadAlarmDevice()
        {
            // Asks for items 1 to 300, one page of PageSize, so anything past the 300th item is
            // not returned; an IVSException is logged and turns into null, so callers must check
            // for null, while other exceptions propagate.
            try
            {
                PageInfo pi = new PageInfo();
                pi.FromIndex = 1;
                pi.PageSize = PageSize;
                pi.ToIndex = 300;
                return new DeviceManageSercie().GetVideoInfo(pi);
            }
            catch (EIVS.CoreService.Exceptions.IVSException ex)
            {
                EIVS.CoreService.LogService.Error("Load alarm device failed,", ex);
                return null;
            }
        }
    }
}
