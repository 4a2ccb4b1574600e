/*
 * Registers and unregisters listener objects for control messages through the shared
 * HandlerManager, so the web pane's logic can subscribe and later unsubscribe a handle.
 */
using static JALLATIX.CU.CommonService.IVSSdk;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness
{
    //WEB格窗口后台逻辑
    public class MapAlarmInfoPadBusniess
    {
        #region Ocx控件事件
        /// <summary>
        /// 注册Ocx消息监听器
        /// </summary>
        public void RegOcxEvent(object handle)
        {
            HandlerManager.AddHandler(handle);
        }

        /// <summary>
        /// 取消Ocx消息监听器
        /// </summary>
        /// <param name="handle"></param>
        public void UnRegOcxEvent(object handle)
        {
            // Pass the same object that was given to RegOcxEvent to undo that registration.
            HandlerManager.RemoveHandler(handle);
        }
        #endregion
    }
}
