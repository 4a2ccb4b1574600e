/*
 * Event data raised when a proxy's connection to a subprocess is aborted, recording which kind of
 * subprocess it concerned.
 */
using System;
using JALLATIX.CU.Entity.Constants;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.Contract;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 通信事件参数类
    /// </summary>
    public class ProxyAbortedEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProxyAbortedEventArgs()
        {
            // Defaults to VideoPlayer, so handlers see that type unless the code raising the event
            // sets another.
            AbortedEventProcessType = SubProcessType.VideoPlayer;
        }

        /// <summary>
        /// 中断事件掌控的子进程类型
        /// </summary>
        private SubProcessType _abortedEventProcessType;

        /// <summary>
        /// 中断事件掌控的子进程类型
        /// </summary>
        public SubProcessType AbortedEventProcessType
        {
            get { return _abortedEventProcessType; }
            set { _abortedEventProcessType = value; }
        }
    }
}
