namespace 飞翔采集.Model
{
    /// <summary>
    /// 发布类别对应：采集到的类别对应发布的类别
    /// </summary>
    public class NewsClassMap
    {
        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";
        /// <summary>采集类别</summary>
        public string ClassName { get; set; } = "";
        /// <summary>发布类别</summary>
        public string PublishClassName { get; set; } = "";
    }
}
