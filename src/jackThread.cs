using System.ComponentModel;

namespace 飞翔采集
{
    /// <summary>
    /// 采集线程，每个任务一个，以任务名称区分
    /// </summary>
    public class jackThread : BackgroundWorker
    {
        /// <summary>线程名称（任务名称）</summary>
        public string threadName { get; set; }
    }
}
