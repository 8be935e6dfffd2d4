/*
 * Gathers every editor on the dialog into a Model.Task that Dal.Task stores, and refills the
 * editors from a stored task through Bind. GetCurrentTask is the only place that reads the
 * controls, and both saving and the test fetch use it, so a new setting has to be added there and
 * in Bind. The keyword filter memos go through GetList and GetString, one entry per non-blank
 * line. Whether saving updates or creates depends on txtTaskName being read-only, which nothing in
 * this class sets, so a caller editing an existing task must set it before showing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


using 飞翔采集.Dal;
using 飞翔采集.Model;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;




namespace 飞翔采集
{
    public partial class frmNewTask : DevExpress.XtraEditors.XtraForm
    {
        public frmNewTask()
        {
            InitializeComponent();
        }



        private void btn保存_Click(object sender, EventArgs e)
        {
            飞翔采集.Dal.Task task = new 飞翔采集.Dal.Task();
            飞翔采集.Model.Task taskModel = GetCurrentTask();
            
            // A read-only name means an existing task: Update runs and the dialog stays open.
            // Otherwise the name must not exist yet, and a successful Create closes the dialog
            // with DialogResult.OK.
            if (txtTaskName.Properties.ReadOnly)
            {
                //说明是修改保存
                task.Update(taskModel);
                XtraMessageBox.Show("操作已成功");
            }
            else
            {
                if (!task.Exists(taskModel.TaskName))
                {
                    task.Create(taskModel);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("任务名称已存在！");
                    return;
                }
            }

            //保存发布对应设置
            jackNewsClass1.TaskName = jackUser1.TaskName = taskModel.TaskName;
            jackNewsClass1.Save();
            jackUser1.Save();
        }


        /// <summary>
        /// Builds a new Model.Task from the current control values on every call, so it always
        /// reflects the latest edits. Spin values are decimals cast to int. The task name, encoding
        /// and page setting are trimmed, while URLs, post data and the added text keep their
        /// whitespace as typed.
        /// </summary>
        private Model.Task GetCurrentTask()
        {
            Model.Task taskModel = new Model.Task();
            taskModel.TaskName = txtTaskName.Text.Trim();
            taskModel.TaskStart = (int)this.spinTaskStart.Value;
            taskModel.TaskUrl = txtTaskUrl.Text;
            taskModel.TaskEnd = (int)spinTaskEnd.Value;
            taskModel.TaskEncoding = this.comboxTaskEncoding.Text.Trim();

            taskModel.SubjectCutList = jackCutGridSubject.GetList();
            taskModel.ContentCutList = jackCutGridContent.GetList();
            taskModel.NewsClassCutList = jackCutGridNewsClass.GetList();

            taskModel.PageSetting = txtPageSetting.Text.Trim();
            taskModel.downLoadSameData = chkSameData.Checked;

            // The replace grid's list field is read directly, while the cut grids go through
            // GetList().
            taskModel.ContentReplacedList = this.jackReplaceGrid1.list;
            taskModel.AuthorCutList = this.jackCutGridAuthor.GetList();

            taskModel.Task_LoginPostData = this.txtPostData.Text;
            taskModel.Task_IsLogin = this.chkUsePostData.Checked;
            taskModel.Task_LoginUrl = this.txtTask_LoginUrl.Text;

            taskModel.SubjectContain = GetList(this.memoSubjectContain.Text);
            taskModel.ClassContain = GetList(this.memoClassContain.Text);
            taskModel.ContentContain = GetList(this.memoContentContain.Text);

            taskModel.ContentDownAddMessage = this.txtContentDownAdd.Text;
            taskModel.ContentTopAddMessage = this.txtContentTopAdd.Text;

            PublishSettings jackPublishInfo = new PublishSettings();
            jackPublishInfo.ftpPassword = this.txtftpPass.Text;
            jackPublishInfo.ftpRemoteDir = this.txtftpRemoteDir.Text;
            jackPublishInfo.ftpServer = this.txtftpServer.Text;
            jackPublishInfo.ftpUser = this.txtftpUser.Text;
            jackPublishInfo.isUseFtp = this.chkIsUseFtp.Checked;
            jackPublishInfo.LoginUrl = this.txtLoginUrl.Text;

            taskModel.WaitSecond = (int)this.spinWaitSecond.Value;

            taskModel.JackConfig = jackPublishInfo;//对象赋值到task中
            return taskModel;
        }

        /// <summary>
        /// Splits on '\n' and strips '\r', '\n' and whitespace from both ends of each piece,
        /// keeping only pieces that are non-empty afterwards. For example, "a\r\n\r\n  b " gives
        /// ["a", "b"]. Order is kept, duplicates stay, and an empty string gives an empty list.
        /// </summary>
        private List<string> GetList(string lines)
        {
            List<string> listStrs = new List<string>();
            var array = lines.Split('\n');
            foreach (var item in array)
            {
                if (item.Trim() != "")
                {
                    listStrs.Add(item.Trim());
                }
            }
            return listStrs;
        }

        /// <summary>
        /// Does the reverse of GetCurrentTask. model must not be null. If JackConfig is null, the
        /// ftp and forum URL editors keep their current values. The class mapping and account
        /// controls load their own data by TaskName, so TaskName is set before each of their Bind
        /// calls.
        /// </summary>
        public void Bind(Model.Task model)
        {

            this.txtTaskName.Text = model.TaskName;
            this.txtTaskUrl.Text = model.TaskUrl;
            this.comboxTaskEncoding.Text = model.TaskEncoding;
            this.txtPageSetting.Text = model.PageSetting;


            this.jackCutGridContent.Bind(model.ContentCutList);
            this.jackCutGridSubject.Bind(model.SubjectCutList);
            this.jackCutGridNewsClass.Bind(model.NewsClassCutList);
            this.jackCutGridAuthor.Bind(model.AuthorCutList);


            this.spinTaskEnd.Value = model.TaskEnd;
            this.spinTaskStart.Value = model.TaskStart;

            this.chkSameData.Checked = model.downLoadSameData;
            this.jackReplaceGrid1.Bind(model.ContentReplacedList);

            this.chkUsePostData.Checked = model.Task_IsLogin;
            this.txtPostData.Text = model.Task_LoginPostData;
            this.txtTask_LoginUrl.Text = model.Task_LoginUrl;

            
            this.memoContentContain.Text =GetString( model.ContentContain);
            this.memoSubjectContain.Text = GetString(model.SubjectContain);
            this.memoClassContain.Text = GetString(model.ClassContain);

            PublishSettings jackPublishInfo = model.JackConfig;

            this.txtContentTopAdd.Text = model.ContentTopAddMessage;
            this.txtContentDownAdd.Text = model.ContentDownAddMessage;
            this.spinWaitSecond.Value = model.WaitSecond;
           


            if (jackPublishInfo != null)
            {
                this.txtftpPass.Text = jackPublishInfo.ftpPassword;
                this.txtftpRemoteDir.Text = jackPublishInfo.ftpRemoteDir;
                this.txtftpServer.Text = jackPublishInfo.ftpServer;
                this.txtftpUser.Text = jackPublishInfo.ftpUser;
                this.txtLoginUrl.Text = jackPublishInfo.LoginUrl;
                this.chkIsUseFtp.Checked = jackPublishInfo.isUseFtp;
            }
            
            jackNewsClass1.TaskName=model.TaskName;
            jackNewsClass1.Bind();


            jackUser1.TaskName = model.TaskName;
            jackUser1.Bind();

        }

        /// <summary>
        /// Does the reverse of GetList: it writes each cleaned non-blank entry with AppendLine,
        /// then trims the final line break so the memo has no empty last line. A null list gives
        /// "".
        /// </summary>
        private string GetString(List<string> list)
        {
            StringBuilder stringBuilderList = new StringBuilder();
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (item.Trim() != "")
                    {
                        stringBuilderList.AppendLine(item.Trim());
                    }
                }
            }
            return stringBuilderList.ToString().Trim();
        }

        #region 其他
        private void frmNewTask_Load(object sender, EventArgs e)
        {

            // Makes the current DevExpress default skin apply to this form when it loads.
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();//强制 新界面样式生效 

        }
        #endregion

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fetches one article for each page number from the start value to the end value and shows
        /// each result in frmBrowseArticle. Closing that window with OK ends the loop, and any
        /// other result moves to the next number. The URL and range come from the controls, while
        /// the rules come from the GetCurrentTask snapshot.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            jackSpider spider = new jackSpider();
            spider.Task = GetCurrentTask();
            for (var index = (int)spinTaskStart.Value; index <= (int)spinTaskEnd.Value; index++)
            {
                // Each "{*}" becomes the page number, so "list_{*}.html" with start 3 gives
                // "list_3.html" first. A pattern without "{*}" fetches the same URL on every pass.
                string url = txtTaskUrl.Text.Replace("{*}", index.ToString());
                frmBrowseArticle f = new frmBrowseArticle();
                // Login is called again before every fetch, not once for the whole range.
                spider.Login();
                jackSpiderNews model = spider.GetArticle(url);
                f.txtContent.Text = model.Content;
                f.txtSubject.Text = model.Title;
                f.combo文章类别.Text = model.ClassName;
                f.txtAuthor.Text = model.Author;
                f.btnNext.Visible = true;

                DialogResult result = f.ShowDialog();
                f.Dispose();
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
        }


        

    }
}
