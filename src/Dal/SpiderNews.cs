using System.Collections.Generic;
using System.Linq;

namespace 飞翔采集.Dal
{
    /// <summary>
    /// 采集文章数据访问
    /// </summary>
    public class SpiderNews
    {
        private const string FileName = "SpiderNews";

        /// <summary>
        /// 保存采集到的文章，编号为已有最大编号加一
        /// </summary>
        public void Create(Model.jackSpiderNews model)
        {
            XmlStore.Change<Model.SpiderNews>(FileName, list => list.Add(new Model.SpiderNews
            {
                Id = list.Count == 0 ? 1 : list.Max(u => u.Id) + 1,
                Url = model.Url,
                TaskName = model.TaskName,
                Title = model.Title,
                ClassName = model.ClassName,
                Author = model.Author,
                Content = model.Content
            }));
        }

        /// <summary>
        /// 是否已有同标题的文章
        /// </summary>
        public bool Exists(string title)
        {
            return XmlStore.Load<Model.SpiderNews>(FileName).Exists(u => u.Title == title);
        }

        /// <summary>
        /// 任务下的文章数量
        /// </summary>
        public int GetTaskNewsCount(string taskName)
        {
            return getList(taskName).Count;
        }

        /// <summary>
        /// 任务下的文章
        /// </summary>
        public List<Model.SpiderNews> getList(string taskName)
        {
            return XmlStore.Load<Model.SpiderNews>(FileName).FindAll(u => u.TaskName == taskName);
        }

        /// <summary>
        /// 按编号删除文章
        /// </summary>
        public void Delete(List<int> ids)
        {
            XmlStore.Change<Model.SpiderNews>(FileName, list => list.RemoveAll(u => ids.Contains(u.Id)));
        }
    }
}
