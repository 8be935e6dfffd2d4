/*
 * Maps collected categories to publish categories for one task; the XmlStore file named by
 * FileName also holds the maps of every other task. TaskName must be set before Bind, which loads
 * every map and keeps only this task's. Save first commits the grid's pending edit, then replaces
 * only this task's maps inside the XmlStore.Change callback.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using 飞翔采集.Dal;
using 飞翔采集.Model;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 发布类别对应：采集到的类别对应发布的类别，按任务名称保存
    /// </summary>
    public partial class jackNewsClass : UserControl
    {
        private const string FileName = "NewsClass";
        private List<NewsClassMap> list = new List<NewsClassMap>();

        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";

        public jackNewsClass()
        {
            InitializeComponent();
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 读取任务的类别对应
        /// </summary>
        public void Bind()
        {
            list = XmlStore.Load<NewsClassMap>(FileName).FindAll(u => u.TaskName == TaskName);
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 保存，替换任务原有的类别对应
        /// </summary>
        public void Save()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // This gives every row, new ones included, this task name, so later loads pick up rows
            // added in the grid.
            list.ForEach(u => u.TaskName = TaskName);
            XmlStore.Change<NewsClassMap>(FileName, all =>
            {
                all.RemoveAll(u => u.TaskName == TaskName);
                all.AddRange(list);
            });
        }
    }
}
