namespace 飞翔采集.Model
{
    /// <summary>
    /// 内容替换规则（正则表达式）
    /// </summary>
    public class jackReplaceChar
    {
        /// <summary>要替换的字符</summary>
        public string jackPreChar { get; set; } = "";
        /// <summary>替换为</summary>
        public string jackReplacedChar { get; set; } = "";
    }
}
