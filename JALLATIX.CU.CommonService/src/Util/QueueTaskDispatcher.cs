/*
 * Runs queued items one at a time, in order, on a dedicated dispatcher thread by raising DoWork
 * for each. EnqueueTask appends to a shared list guarded by locker and starts the chain when the
 * list goes from empty to one item. ExcuteWork raises the event, drops the finished head and calls
 * Work, which schedules the next head. The head stays in the list while it runs, so RemoveWork
 * records the positions it removed, and the finished run then does not drop a different item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService.Util
{
    /// <summary>
    /// 主要作用是实现多线程并发任务处理，解决UI线程与非UI线程任务处理的冲突问题。
    /// </summary>
    public class QueueTaskDispatcher<T>:IDisposable
    {
        #region #### 公开属性 ####

        /// <summary>
        /// 执行业务委托
        /// </summary>
        public event EventHandler<EventQueueTaskArgs<T>> DoWork;

        /// <summary>
        /// 执行任务的线程
        /// </summary>
        public Dispatcher RunDispatcher { get; set; }

        #endregion

        #region #### 变量 ####

        /// <summary>
        /// Guards tasks and removeIndexs. ExcuteWork calls Work while holding it, and Work takes it
        /// again; this works because a lock can be re-entered on the same thread.
        /// </summary>
        private readonly object locker = new object();
        private readonly List<T> tasks = new List<T>();
        private T defaultTask = default(T);
        /// <summary>
        /// Positions removed by RemoveWork since the last run finished. Only whether it contains 0
        /// is read, and it is cleared after each run.
        /// </summary>
        private List<int> removeIndexs = new List<int>();

        #endregion

        #region #### 构造方法 ####

        /// <summary>
        /// 构造方法
        /// </summary>
        public QueueTaskDispatcher()
        {
            //启动任务执行线程
            RunDispatcher = WorkerThread.CreateLongWorkThread();
        }
        #endregion

        #region #### 公开方法 ####

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Each step has its own try, so a failed shutdown still leads to the thread abort.
            try
            {
                RunDispatcher.InvokeShutdown();
            }
            catch (Exception ex)
            {
                LogService.Error("QueueTaskDispatcher dispose failed,", ex);
            }
            try
            {
                RunDispatcher.Thread.Abort();
            }
            catch (Exception ex)
            {
                LogService.Error("QueueTaskDispatcher dispose failed,", ex);
            }
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="task">任务对象</param>
        public void EnqueueTask(T task)
        {
            lock (locker)
            {
                tasks.Add(task);
                if (tasks.Count == 1 && !removeIndexs.Contains(0))
                {
                    // Only the change from empty to one job starts the chain, unless a removed head
                    // is still pending. After each run, Work picks up later jobs, so only one
                    // ExcuteWork is pending at a time.
                    RunDispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => this.ExcuteWork(task)));
                }
            }
        }

        private void ExcuteWork(T task)
        {
            if (DoWork != null)
            {
                try
                {
                    // A throwing handler is only logged, so the head is still removed and the next
                    // item is still scheduled.
                    DoWork(this, new EventQueueTaskArgs<T>(task));
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            }

            lock (locker)
            {
                if (tasks.Count > 0)
                {
                    // Example: with tasks [A, B] and A running, RemoveWork for A leaves [B] and
                    // removeIndexs [0]. B is kept here instead of being removed, and Work then
                    // runs B.
                    if (!removeIndexs.Contains(0))
                    {
                        tasks.RemoveAt(0);
                    }
                }
                removeIndexs.Clear();

                Work();
            }
        }

        private void Work()
        {
            bool isWork = false;
            T tmp = defaultTask;
            lock (locker)
            {
                if (tasks.Count > 0)
                {
                    tmp = tasks[0];
                    isWork = true;
                }
            }

            if (isWork)
            {
                RunDispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => this.ExcuteWork(tmp)));
            }
        }

        /// <summary>
        /// 获取任务数量
        /// </summary>
        /// <returns></returns>
        public int TaskCount()
        {
            // The count includes the running item, because it is removed only after its handler
            // returns.
            return tasks.Count;
        }

        /// <summary>
        /// 根据条件委托从队列中移除指定任务
        /// </summary>
        /// <param name="removeFunc">用于处理从任务队列中移除指定任务的委托</param>
        public void RemoveWork(Func<T,bool> removeFunc)
        {
            lock (locker)
            {
                var removes = tasks.Where(removeFunc).ToList();
                // Positions are taken before any removal. IndexOf returns the first match, so
                // equal duplicates record the same index.
                removeIndexs.AddRange(removes.Select(p => tasks.IndexOf(p)).ToList());
                removes.ForEach(p => tasks.Remove(p));
            }
        }
        #endregion
    }
}
