namespace 飞翔采集.Model
{
    /// <summary>
    /// 发布账号
    /// </summary>
    public class PublishUser
    {
        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";
        /// <summary>用户名</summary>
        public string UserName { get; set; } = "";
        /// <summary>密码</summary>
        public string Password { get; set; } = "";
    }
}
