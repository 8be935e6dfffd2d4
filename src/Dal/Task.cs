using System.Collections.Generic;

namespace 飞翔采集.Dal
{
    /// <summary>
    /// 采集任务数据访问，按任务名称存取
    /// </summary>
    public class Task
    {
        private const string FileName = "Task";

        /// <summary>
        /// 增加任务
        /// </summary>
        public void Create(Model.Task model)
        {
            XmlStore.Change<Model.Task>(FileName, list => list.Add(model));
        }

        /// <summary>
        /// 修改同名任务
        /// </summary>
        public void Update(Model.Task model)
        {
            XmlStore.Change<Model.Task>(FileName, list =>
            {
                int index = list.FindIndex(u => u.TaskName == model.TaskName);
                if (index >= 0)
                {
                    list[index] = model;
                }
            });
        }

        /// <summary>
        /// 任务名称是否已存在
        /// </summary>
        public bool Exists(string taskName)
        {
            return getList().Exists(u => u.TaskName == taskName);
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        public void Delete(string taskName)
        {
            XmlStore.Change<Model.Task>(FileName, list => list.RemoveAll(u => u.TaskName == taskName));
        }

        /// <summary>
        /// 所有任务
        /// </summary>
        public List<Model.Task> getList()
        {
            return XmlStore.Load<Model.Task>(FileName);
        }

        /// <summary>
        /// 按名称取任务，没有时返回空任务（TaskName 为 ""）
        /// </summary>
        public Model.Task getModel(string taskName)
        {
            return getList().Find(u => u.TaskName == taskName) ?? new Model.Task();
        }
    }
}
