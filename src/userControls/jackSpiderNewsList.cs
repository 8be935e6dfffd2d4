/*
 * 任务的采集文章列表：BindGrid 读取 TaskName 下保存的文章；查看（或双击）在 frmBrowseArticle 中
 * 打开当前文章，删除在确认后删除选中的文章。
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 采集文章列表
    /// </summary>
    public partial class jackSpiderNewsList : UserControl
    {
        /// <summary>任务名称</summary>
        public string TaskName { get; set; } = "";

        public jackSpiderNewsList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定任务的采集文章
        /// </summary>
        public void BindGrid()
        {
            // This queries the task's articles afresh on each call. btnDelete_Click calls it again
            // to show the list after a delete.
            gridControl1.DataSource = new Dal.SpiderNews().getList(TaskName);
        }

        /// <summary>
        /// 查看当前文章
        /// </summary>
        public void btnView_Click(object sender, EventArgs e)
        {
            // This also handles the grid's double-click. When no row is focused, as in an empty
            // grid, nothing opens.
            Model.SpiderNews model = (Model.SpiderNews)gridView1.GetFocusedRow();
            if (model != null)
            {
                // The using block disposes the dialog after ShowDialog returns, because a form
                // closed from a modal dialog is only hidden, not disposed.
                using (frmBrowseArticle f = new frmBrowseArticle())
                {
                    f.txtSubject.Text = model.Title;
                    f.combo文章类别.Text = model.ClassName;
                    f.txtAuthor.Text = model.Author;
                    f.txtContent.Text = model.Content;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 确认后删除选中的文章
        /// </summary>
        public void btnDelete_Click(object sender, EventArgs e)
        {
            // These are the handles of every selected row, since MultiSelect is on. When no row is
            // selected, no prompt is shown.
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length > 0 && DevExpress.XtraEditors.XtraMessageBox.Show("确认删除选中的文章吗", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The Ids are read from the grid rows before BindGrid replaces the data source.
                new Dal.SpiderNews().Delete(rows.Select(i => ((Model.SpiderNews)gridView1.GetRow(i)).Id).ToList());
                BindGrid();
            }
        }
    }
}
