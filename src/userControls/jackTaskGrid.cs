/*
 * Lists the stored collection jobs in a list box and drives them from toolbar and right-click menu
 * actions. New, edit and copy open a job dialog, and delete calls the data layer; each of these
 * reloads the list afterwards. Start and stop find a background worker in threadPool by job name,
 * so there is at most one worker per name. The worker logs in and fetches one page per index,
 * keeping articles that pass the keyword filters. It saves counters after every page and marshals
 * a refresh of that job's list entry onto the UI thread. Completion disposes the worker and drops
 * it from the pool, and selecting a job rebinds the article list for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 任务控件
    /// </summary>
    public partial class jackTaskGrid : UserControl
    {
        //线程池
        List<jackThread> threadPool = new List<jackThread>();

        /// <summary>
        /// 构造
        /// </summary>
        public jackTaskGrid()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void jackTaskGrid_Load(object sender, EventArgs e)
        {
            //绑定数据
            Bind();
        }

        #region 数据绑定

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void Bind()
        {
            Dal.Task dal = new Dal.Task();
            // Replaces the whole DataSource with a freshly loaded list; SetMessage later casts
            // this DataSource back to List<Model.Task>.
            this.listBoxTask.DataSource = dal.getList();
        }


        #endregion

        #region 工具栏

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barNewTask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //打开新建
            frmNewTask f = new frmNewTask() { Text = "新建任务" };
            // Only a confirmed dialog reloads the list; cancelling leaves the current binding
            // untouched.
            if (f.ShowDialog() ==  DialogResult.OK)
            {
                Bind();
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barUpdateTask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.listBoxTask.SelectedValue != null)
            {
                Dal.Task dal = new Dal.Task();
                frmNewTask f = new frmNewTask();
                f.Text = "修改";
                // The job name is the key for getModel, Delete and worker lookup in threadPool, so
                // it stays fixed while editing.
                f.txtTaskName.Properties.ReadOnly = true;//修改的话不能改任务名
                Model.Task model = (Model.Task)this.listBoxTask.SelectedValue;
                // Reloads by name so the dialog shows the stored record rather than the bound list
                // item, whose counters a running worker may have changed.
                model = dal.getModel(model.TaskName);
                f.Bind(model);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    Bind();
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barDeleteTask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.listBoxTask.SelectedValue != null)
            {
                Dal.SpiderNews spiderNewsDal = new Dal.SpiderNews();
                string taskName = ((Model.Task)this.listBoxTask.SelectedValue).TaskName;
                // Deletion is refused while any collected items still belong to this job.
                if (spiderNewsDal.GetTaskNewsCount(taskName) > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请先删除该任务下的采集数据", "警告");
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show("确认删除吗", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Dal.Task dal = new Dal.Task();
                    dal.Delete(taskName);
                    Bind();
                }
            }
        }

        /// <summary>
        /// 任务列表点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gridControl1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 任务列表右键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void listTask_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 开始采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            jackThread w;
            if (listBoxTask.SelectedValue != null)
            {
                string threadName = ((Model.Task)listBoxTask.SelectedValue).TaskName;
                // If a worker for this name is already running, the click does nothing; finished
                // workers are removed on completion, so a later start creates a new one.
                w = threadPool.FirstOrDefault(u => u.threadName == threadName);
                if (w != null)
                {
                    if (!w.IsBusy)
                    {
                        w.RunWorkerAsync();
                    }
                }
                else
                {
                    w = new jackThread();
                    w.DoWork += new DoWorkEventHandler(this.thread_DoWork);
                    w.RunWorkerCompleted += thread_RunWorkerCompleted;
                    w.threadName = threadName;
                    // Needed so barStop's CancelAsync is accepted; the loop in thread_DoWork polls
                    // CancellationPending.
                    w.WorkerSupportsCancellation = true;
                    threadPool.Add(w);

                    w.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// 停止采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            jackThread w;
            if (listBoxTask.SelectedValue != null)
            {
                string threadName = ((Model.Task)listBoxTask.SelectedValue).TaskName;
                w = threadPool.FirstOrDefault(u => u.threadName == threadName);
                if (w != null)
                {
                    // Only raises a flag; the page currently being fetched and stored finishes
                    // before the loop sees it.
                    w.CancelAsync();
                }
            }
        }

        /// <summary>
        /// 线程结束事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Matched by threadName rather than by the sender reference, then disposed and removed
            // so the name can be started again.
            jackThread w = threadPool.FirstOrDefault(u => u.threadName == ((jackThread)sender).threadName);
            if (w != null)
            {
                w.Dispose();
                threadPool.Remove(w);
            }
            // An error thrown while logging in, fetching or saving ends the job, so it is shown.
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("采集失败：" + e.Error.Message, "警告");
            }
        }

        /// <summary>
        /// 线程执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thread_DoWork(object sender, DoWorkEventArgs e)
        {
            jackThread w = (jackThread)sender;
            Dal.jackSpider jack = new Dal.jackSpider();
            // Runs on the worker thread and reads the job fresh from storage, so edits saved
            // before starting take effect.
            jack.Task = new Dal.Task().getModel(w.threadName);
            if (jack.Task.TaskName == "")
            {//任务不存在
                return;
            }

            // Counters continue from the stored values, so they accumulate across runs instead of
            // restarting at zero.
            int successed = jack.Task.Successed;
            int total = jack.Task.Total;

            Dal.Task dalTask = new Dal.Task();
            Dal.SpiderNews dal = new Dal.SpiderNews();


            //登陆后执行任务
            jack.Login();
            // The range is inclusive. With TaskStart 3, TaskEnd 5 and TaskUrl "page{*}", the pages
            // fetched are page3, page4 and page5.
            for (int i = jack.Task.TaskStart; i <= jack.Task.TaskEnd; i++)
            {
                
                string url = jack.Task.TaskUrl.Replace("{*}", i.ToString());
                // Checked before each fetch, so on cancel every completed page has already been
                // saved through dalTask.Update.
                if (w.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    Model.jackSpiderNews model = jack.GetArticle(url);

                    // All three filters must pass and the title must be longer than one character;
                    // an empty or null filter list passes automatically.
                    if (isExists(model.Title, jack.Task.SubjectContain) && isExists(model.ClassName, jack.Task.ClassContain) && isExists(model.Content, jack.Task.ContentContain) && model.Title.Length > 1)
                    {
                        // Counts every filtered match, including matches not stored because their
                        // title already exists.
                        successed += 1;

                        // When set, an article is stored even if one with the same title exists;
                        // otherwise duplicate titles are skipped.
                        if (jack.Task.downLoadSameData)
                        {//强制下载相同内容
                            dal.Create(model);
                        }
                        else
                        {
                            if (!dal.Exists(model.Title))
                                dal.Create(model);
                        }
                    }

                    // Total counts every fetched page, matched or not. Starting from Successed 2
                    // and Total 10, three pages with one match give 3 and 13.
                    total += 1;//采集总数量
                    jack.Task.Successed = successed;
                    jack.Task.Total = total;
                    // Saves the index after the processed one, so a later run's loop begins with the
                    // next page.
                    jack.Task.TaskStart = i + 1;//记录步径

                    // Persisted after every page so progress survives a stop; SetMessage then
                    // reads this saved record back.
                    dalTask.Update(jack.Task);
                    SetMessage(w);
                }
            }
        }


        /// <summary>
        /// 更新界面显示消息
        /// </summary>
        private void SetMessage(jackThread work)
        {
            Dal.Task dal = new Dal.Task();
            //修改界面上的数据
            listBoxTask.Invoke(new EventHandler(delegate
                                {
                                    List<Model.Task> list = (List<Model.Task>)this.listBoxTask.DataSource;
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        if (list[i].TaskName == work.threadName)
                                        {
                                            // Replaces only the entry for this worker's job with
                                            // the stored record and then repaints the list.
                                            list[i] = dal.getModel(work.threadName);
                                            listBoxTask.Refresh();
                                            break;
                                        }
                                    }
                                }));
        }

        /// <summary>
        /// 绑定采集新闻列表
        /// </summary>
        private void BindGrid()
        {
            if (this.listBoxTask.SelectedValue != null)
            {
                // TaskName must be set before BindGrid, which loads the items for that name.
                this.jackSpiderNewsList1.TaskName = ((Model.Task)this.listBoxTask.SelectedValue).TaskName;
                jackSpiderNewsList1.BindGrid();
            }
        }

        #endregion


        /// <summary>
        /// 检查是否存在关键字
        /// </summary>
        /// <param name="key">要查找的词</param>
        /// <param name="list">列表</param>
        /// <returns>存在</returns>
        private bool isExists(string key, List<string> list)
        {
            // Returns true when the list is null or empty. Otherwise the key must contain at least
            // one entry as a substring: "Market news" with ["news","sport"] gives true, and with
            // ["sport"] gives false.
            bool res = true;
            if (list != null && list.Count > 0)
            {
                if (list.FirstOrDefault(u => key.Contains(u)) != null)
                {//存在
                    res = true;
                }
                else
                    res = false;
            }

            return res;
        }

        private void listBoxTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change reloads the article panel for the newly selected job.
            BindGrid();
        }

        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.listBoxTask.SelectedValue != null)
            {
                frmNewTask f = new frmNewTask();
                f.Text = "增加";

                Dal.Task dal = new Dal.Task();
                Model.Task model = (Model.Task)this.listBoxTask.SelectedValue;
                // Starts from the stored record and appends a suffix to the name; unlike the edit
                // action, the name field is left editable.
                model = dal.getModel(model.TaskName);
                f.Bind(model);
                f.txtTaskName.Text = model.TaskName + "-副本";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    Bind();
                }
            }
        }


    }


}
