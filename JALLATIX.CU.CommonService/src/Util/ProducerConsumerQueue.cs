using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JALLATIX.EIVS.CoreService;


namespace JALLATIX.CU.CommonService.Util
{
    #region 变化事件参数，用于变化属性时抛出OldValue和NewValue

    /// <summary>
    /// 变化事件参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ChangedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// 原属性值
        /// </summary>
        public T OldValue { get; set; }

        /// <summary>
        /// 更新后的属性值
        /// </summary>
        public T NewValue { get; set; }

        /// <summary>
        /// 通过原值和更新值构造
        /// </summary>
        /// <param name="oldValue">原属性值</param>
        /// <param name="newValue">更新后的属性值</param>
        public ChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
    #endregion

    #region 通用型事件参数

    /// <summary>
    /// 通用型事件参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CommonEventArgs<T> : EventArgs
    {
        /// <summary>
        /// 通用参数
        /// </summary>
        public T Arg { get; set; }

        /// <summary>
        /// 构造，用参数数初始化
        /// </summary>
        /// <param name="arg">通用参数</param>
        public CommonEventArgs(T arg)
        {
            Arg = arg;
        }
    }

    /// <summary>
    /// 列表通用型事件参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CommonListEventArgs<T> : EventArgs
    {
        /// <summary>
        /// 通用参数
        /// </summary>
        public List<T> Arg { get; set; }

        /// <summary>
        /// 构造，用参数数初始化
        /// </summary>
        /// <param name="arg">通用参数</param>
        public CommonListEventArgs(List<T> arg)
        {
            Arg = arg;
        }
    }

    /// <summary>
    /// 取消动作事件参数
    /// 比如拖拽一个user到视图上，对方不接受，则可用取消做退出处理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CancelEventArgs<T> : EventArgs
    {
        /// <summary>
        /// 是否取消
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public T Arg { get; set; }
        /// <summary>
        /// 构造，用参数数初始化
        /// </summary>
        /// <param name="arg">通用参数</param>
        public CancelEventArgs(T arg)
        {
            Arg = arg;
        }
    }

    #endregion

    #region 生产者事件参数
    /// <summary>
    /// 生产者事件参数
    /// </summary>
    public class EventQueueTaskArgs : EventArgs
    {
        /// <summary>
        /// 任务
        /// </summary>
        public string task;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="t"></param>
        public EventQueueTaskArgs(string t)
        {
            task = t;
        }
    }

    /// <summary>
    /// 生产者事件参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EventQueueTaskArgs<T> : EventArgs
    {
        /// <summary>
        /// 任务
        /// </summary>
        public T task;

        /// <summary>
        /// 构装函数
        /// </summary>
        /// <param name="t"></param>
        public EventQueueTaskArgs(T t)
        {
            task = t;
        }
    }
    #endregion
    #region 生产者消费者类

    /// <summary>
    /// 通用型生产者消费者队列类，用于做简单多线程编程
    /// </summary>
    /// <typeparam name="T">任务类型</typeparam>
    public class ProducerConsumerQueue<T> : IDisposable
    {
        // 存储任务的
        readonly object locker = new object();

        // 后台消费的线程
        readonly Thread worker;
        // 任务集合
        readonly List<T> tasks = new List<T>();


        // 等待事件
        readonly EventWaitHandle wh = new AutoResetEvent(false);

        // 工作开关，当需要停止工作时，置为false
        volatile bool workswitch = true;

        #region 构、析

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProducerConsumerQueue()
        {
            // The worker thread is foreground, so an undisposed queue keeps the process alive. It
            // starts consuming as soon as the queue is constructed.
            worker = new Thread(Work);
            worker.Start();
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Clearing the flag lets the loop end at its next check. The handle is signalled
                // before it is closed, so a worker blocked in WaitOne wakes and ends. A second
                // Dispose does nothing; EnqueueTask after Dispose logs the error from Set.
                if (!workswitch) return;
                workswitch = false;
                wh.Set();
                wh.Close();
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
        }
        #endregion

        /// <summary>
        /// 查询任务数量
        /// </summary>
        /// <returns></returns>
        public int TaskCount()
        {
            lock (locker)
            {
                return tasks.Count;
            }
        }

        /// <summary>
        /// 工作事件
        /// </summary>
        public event EventHandler<EventQueueTaskArgs<T>> DoWork;

        /// <summary>
        /// 入队
        /// </summary>
        /// <param name="task">任务</param>
        public void EnqueueTask(T task)
        {
            // The task is added under the lock, but the signal is raised outside it. An
            // AutoResetEvent keeps one pending Set, so a signal sent before the worker waits is
            // not lost.
            lock (locker)
            {
                tasks.Add(task);
            }
            try
            {
                wh.Set();
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
        }
        /// <summary>
        /// 队列事件体
        /// </summary>
        void Work()
        {
            while (workswitch)
            {
                T task = default(T);
                lock (locker)
                {
                    // Tasks are taken in FIFO order. A null or default-valued task stops the
                    // worker permanently, so default(T) acts as a shutdown sentinel and cannot be
                    // queued as real work. For an int queue, enqueuing 0 ends processing.
                    if (tasks.Count > 0)
                    {
                        task = tasks[0];
                        tasks.RemoveAt(0);
                        if (task != null)
                        {

                            if (task.Equals(default(T))) break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Reaching here with the default value means the queue was empty, so the worker
                // sleeps until the next enqueue.
                if (!(typeof(T).IsValueType ? task.Equals(default(T)) : task == null))
                {
                    if (null != DoWork)
                    {
                        try
                        {
                            // Handlers run on the worker thread with a null sender. An exception
                            // is logged and the loop continues with the next task.
                            DoWork(null, new EventQueueTaskArgs<T>(task));
                        }
                        catch (Exception e)
                        {
                            LogService.Error(e);
                        }
                    }
                }
                else
                {
                    wh.WaitOne();     // No more tasks - wait for a signal
                }
            }
        }

        /// <summary>
        /// 设置队列工作事件，内部保证只注册一次
        /// </summary>
        /// <param name="work">工作事件</param>
        public void SetWork(EventHandler<EventQueueTaskArgs<T>> work)
        {
            // Only the first handler is kept. Later calls are ignored while a handler is
            // registered, and the check-then-add is not synchronised.
            if (null == DoWork)
            {
                DoWork += work;
            }
        }

        /// <summary>
        /// 移除等待之中的某些队列任务
        /// </summary>
        /// <param name="removeFunc">区分是否为要移除的任务</param>
        public void RemoveWork(Func<T, bool> removeFunc)
        {
            lock (locker)
            {
                // Matches are collected first, because removing items while Where is still
                // enumerating the list would throw. Remove deletes the first equal item each time,
                // so duplicates are each removed once per match.
                var removeWorks = tasks.Where(removeFunc).ToList();
                removeWorks.ForEach(p => tasks.Remove(p));
            }
        }
    }
    #endregion
}
