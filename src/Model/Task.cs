/*
 * 采集任务：网址规则、截取规则、替换规则、过滤关键字、登录、发布设置和采集计数。
 * 字符串初始为 ""，列表初始为空列表，jackSpider 直接对它们调用 Trim() 和 foreach。
 */
using System.Collections.Generic;

namespace 飞翔采集.Model
{
    /// <summary>
    /// 采集任务
    /// </summary>
    public class Task
    {
        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";
        /// <summary>采集网址，{*} 代表页码</summary>
        public string TaskUrl { get; set; } = "";
        /// <summary>网站编码</summary>
        public string TaskEncoding { get; set; } = "";
        /// <summary>起始页码</summary>
        public int TaskStart { get; set; }
        /// <summary>结束页码</summary>
        public int TaskEnd { get; set; }
        /// <summary>分页设置，替换网址的扩展名，{*} 代表页码</summary>
        public string PageSetting { get; set; } = "";
        /// <summary>采集等待（秒）</summary>
        public int WaitSecond { get; set; }
        /// <summary>下载相同数据</summary>
        public bool downLoadSameData { get; set; }
        /// <summary>标题截取规则</summary>
        public List<jackCutChar> SubjectCutList { get; set; } = new List<jackCutChar>();
        /// <summary>类别截取规则</summary>
        public List<jackCutChar> NewsClassCutList { get; set; } = new List<jackCutChar>();
        /// <summary>作者截取规则</summary>
        public List<jackCutChar> AuthorCutList { get; set; } = new List<jackCutChar>();
        /// <summary>内容截取规则</summary>
        public List<jackCutChar> ContentCutList { get; set; } = new List<jackCutChar>();
        /// <summary>内容替换规则</summary>
        public List<jackReplaceChar> ContentReplacedList { get; set; } = new List<jackReplaceChar>();
        /// <summary>标题包含</summary>
        public List<string> SubjectContain { get; set; } = new List<string>();
        /// <summary>类别包含</summary>
        public List<string> ClassContain { get; set; } = new List<string>();
        /// <summary>内容包含</summary>
        public List<string> ContentContain { get; set; } = new List<string>();
        /// <summary>内容顶部添加</summary>
        public string ContentTopAddMessage { get; set; } = "";
        /// <summary>内容底部添加</summary>
        public string ContentDownAddMessage { get; set; } = "";
        /// <summary>采集时登录</summary>
        public bool Task_IsLogin { get; set; }
        /// <summary>采集登录Url</summary>
        public string Task_LoginUrl { get; set; } = "";
        /// <summary>登录 PostData</summary>
        public string Task_LoginPostData { get; set; } = "";
        /// <summary>发布设置</summary>
        public PublishSettings JackConfig { get; set; } = new PublishSettings();
        /// <summary>采集成功数量</summary>
        public int Successed { get; set; }
        /// <summary>采集总数量</summary>
        public int Total { get; set; }

        /// <summary>
        /// 任务列表中显示的文字：名称和成功、总数计数
        /// </summary>
        public override string ToString()
        {
            return TaskName + "(" + Successed + "/" + Total + ")";
        }
    }
}
