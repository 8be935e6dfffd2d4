using System;
using System.IO;

namespace 飞翔采集.Dal
{
    /// <summary>
    /// 公共方法：日志和伪原创词语替换
    /// </summary>
    public static class JackCommon
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 在程序目录的 log.txt 中追加一行带时间的日志
        /// </summary>
        public static void Log(string message)
        {
            lock (locker)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }

        /// <summary>
        /// 按程序目录下的词库 words.txt 替换词语，每行一条“词语|替换为”，替换为空时删除该词语
        /// </summary>
        public static string filterWords(string text)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "words.txt")))
            {
                string[] words = line.Split('|');
                if (words[0] != "")
                {
                    text = text.Replace(words[0], words.Length > 1 ? words[1] : "");
                }
            }
            return text;
        }
    }
}
