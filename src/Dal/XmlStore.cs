/*
 * 数据存储：每类数据一个 XML 文件（XmlSerializer），放在程序目录下的 Data 文件夹。
 * 采集线程在自己的线程里写入，所以读写都在同一把锁里进行。
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace 飞翔采集.Dal
{
    /// <summary>
    /// XML 文件存储
    /// </summary>
    public static class XmlStore
    {
        private static readonly object locker = new object();
        private static readonly string dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// 读取整个列表，文件不存在时为空列表
        /// </summary>
        public static List<T> Load<T>(string name)
        {
            lock (locker)
            {
                string file = Path.Combine(dataPath, name + ".xml");
                if (!File.Exists(file))
                {
                    return new List<T>();
                }
                using (FileStream stream = File.OpenRead(file))
                {
                    return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// 读取列表，修改后写回文件
        /// </summary>
        public static void Change<T>(string name, Action<List<T>> change)
        {
            lock (locker)
            {
                List<T> list = Load<T>(name);
                change(list);
                Directory.CreateDirectory(dataPath);
                using (FileStream stream = File.Create(Path.Combine(dataPath, name + ".xml")))
                {
                    new XmlSerializer(typeof(List<T>)).Serialize(stream, list);
                }
            }
        }
    }
}
