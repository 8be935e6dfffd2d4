namespace 飞翔采集.Model
{
    /// <summary>
    /// 采集到的文章
    /// </summary>
    public class jackSpiderNews
    {
        /// <summary>文章网址</summary>
        public string Url { get; set; } = "";
        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";
        /// <summary>标题</summary>
        public string Title { get; set; } = "";
        /// <summary>类别</summary>
        public string ClassName { get; set; } = "";
        /// <summary>作者</summary>
        public string Author { get; set; } = "";
        /// <summary>内容</summary>
        public string Content { get; set; } = "";
    }
}
