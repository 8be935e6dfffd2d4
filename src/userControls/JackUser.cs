/*
 * Edits one task's publish accounts in a grid; the XmlStore file named by FileName holds every
 * task's accounts together. Bind keeps only records whose TaskName matches, so TaskName must be
 * set first. Save's callback removes this task's old records from the full list and appends the
 * edited ones, leaving other tasks' records unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using 飞翔采集.Dal;
using 飞翔采集.Model;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 发布账号：用户名和密码，按任务名称保存
    /// </summary>
    public partial class JackUser : UserControl
    {
        private const string FileName = "PublishUser";
        private List<PublishUser> list = new List<PublishUser>();

        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";

        public JackUser()
        {
            InitializeComponent();
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 读取任务的发布账号
        /// </summary>
        public void Bind()
        {
            list = XmlStore.Load<PublishUser>(FileName).FindAll(u => u.TaskName == TaskName);
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 保存，替换任务原有的发布账号
        /// </summary>
        public void Save()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // This also stamps rows added in the grid, so the next Bind finds them.
            list.ForEach(u => u.TaskName = TaskName);
            XmlStore.Change<PublishUser>(FileName, all =>
            {
                all.RemoveAll(u => u.TaskName == TaskName);
                all.AddRange(list);
            });
        }
    }
}
