namespace 飞翔采集.Model
{
    /// <summary>
    /// 发布设置
    /// </summary>
    public class PublishSettings
    {
        /// <summary>ftp地址</summary>
        public string ftpServer { get; set; } = "";
        /// <summary>ftp登录账号</summary>
        public string ftpUser { get; set; } = "";
        /// <summary>ftp登录密码</summary>
        public string ftpPassword { get; set; } = "";
        /// <summary>ftp远程目录</summary>
        public string ftpRemoteDir { get; set; } = "";
        /// <summary>使用ftp上传图片</summary>
        public bool isUseFtp { get; set; }
        /// <summary>论坛网址</summary>
        public string LoginUrl { get; set; } = "";
    }
}
