namespace 飞翔采集.Model
{
    /// <summary>
    /// 截取规则：开始字符和结束字符之间的内容
    /// </summary>
    public class jackCutChar
    {
        /// <summary>开始字符</summary>
        public string CutStart { get; set; } = "";
        /// <summary>结束字符</summary>
        public string CutEnd { get; set; } = "";
    }
}
