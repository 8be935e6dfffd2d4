// 像用户一样通过主窗口、任务对话框和文章列表完成各项工作
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using 飞翔采集.Model;
using 飞翔采集.userControls;
using Xunit;

namespace 飞翔采集.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, so every test gets
    /// its own page server and a name made of 任务 plus eight hex digits of a new GUID, which keeps
    /// tasks stored by other tests from clashing with it.
    /// </summary>
    public class FormTests : IDisposable
    {
        private readonly PageServer server = new PageServer();
        private readonly string name = "任务" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>在新建对话框中填写每个选项卡并保存</summary>
        private void CreateTask(frmMain main)
        {
            // The handler is registered before the click that opens the dialog; it fills every tab
            // and saves, so later lines can read the task back by name.
            UI.WhenShown<frmNewTask>(f =>
            {
                Fill(f);
                f.btnSave.PerformClick();
            });
            main.barNewTask.PerformClick();
        }

        /// <summary>
        /// These values are the ones later asserts trace: the memo holds 新闻, an empty line and 体育
        /// padded with spaces, which NewTask expects to be stored as exactly the two words 新闻 and
        /// 体育; the category and user rows are added straight to the lists behind those grids rather
        /// than typed into them.
        /// </summary>
        private void Fill(frmNewTask f)
        {
            f.txtTaskName.Text = name;
            f.txtTaskUrl.Text = server.Root + "p/{*}.html";
            // Text is set rather than Value; NewTask expects TaskEnd 3 to come through from it.
            f.spinTaskEnd.Text = "3";
            UI.Find<jackCutGrid>(f, "jackCutGridSubject").Bind(new List<jackCutChar> { new jackCutChar { CutStart = "<h1>", CutEnd = "</h1>" } });
            UI.Find<jackCutGrid>(f, "jackCutGridContent").Bind(new List<jackCutChar> { new jackCutChar { CutStart = "<div id=c>", CutEnd = "</div>" } });
            UI.Find<jackReplaceGrid>(f, "jackReplaceGrid1").Bind(new List<jackReplaceChar> { new jackReplaceChar { jackPreChar = "广告", jackReplacedChar = "" } });
            UI.Find<MemoEdit>(f, "memoSubjectContain").Text = "新闻\r\n\r\n 体育 ";
            UI.Find<CheckEdit>(f, "chkSameData").Checked = true;
            UI.Find<SpinEdit>(f, "spinWaitSecond").Value = 0;
            f.txtftpServer.Text = "ftp.example";
            UI.Find<CheckEdit>(f, "chkIsUseFtp").Checked = true;
            Rows<NewsClassMap>(f, "jackNewsClass1").Add(new NewsClassMap { ClassName = "体育", PublishClassName = "运动" });
            Rows<PublishUser>(f, "jackUser1").Add(new PublishUser { UserName = "发布者", Password = "密码" });
        }

        /// <summary>类别对应、发布账号表格中的行</summary>
        private static List<T> Rows<T>(frmNewTask f, string control)
        {
            // Finds the named user control, then its inner gridControl1, and casts that grid's
            // DataSource, so the cast throws if the grid holds a list of another type.
            return (List<T>)UI.Find<GridControl>(UI.Find<System.Windows.Forms.Control>(f, control), "gridControl1").DataSource;
        }

        /// <summary>对话框显示的设置</summary>
        private static string Shown(frmNewTask f)
        {
            // Joins eleven values with |; the memo's line breaks become commas, so 新闻 and 体育 on
            // two lines read 新闻,体育, and Single throws unless each of the two grids holds exactly
            // one row.
            return string.Join("|", f.txtTaskName.Text, f.txtTaskName.Properties.ReadOnly, f.txtTaskUrl.Text, f.spinTaskEnd.Value,
                UI.Find<jackCutGrid>(f, "jackCutGridSubject").GetList()[0].CutStart, UI.Find<MemoEdit>(f, "memoSubjectContain").Text.Replace("\r", "").Replace("\n", ","),
                UI.Find<CheckEdit>(f, "chkSameData").Checked, f.txtftpServer.Text, UI.Find<CheckEdit>(f, "chkIsUseFtp").Checked,
                Rows<NewsClassMap>(f, "jackNewsClass1").Single().PublishClassName, Rows<PublishUser>(f, "jackUser1").Single().UserName);
        }

        [Fact]
        public void Start_ProgramAppliesSavedSkinAndListsStoredTasks()
        {
            // Successed 2 and Total 5 are stored so that the list entry can be matched as
            // name(2/5).
            new Dal.Task().Create(new Model.Task { TaskName = name, Successed = 2, Total = 5 });
            // The generated Settings class is reached by reflection through its static Default
            // property; Save and Reload put Blue into the stored settings that the program starts
            // from.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("飞翔采集.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["SkinName"] = "Blue";
            settings.Save();
            settings.Reload();
            string shown = null;
            UI.WhenShown<frmMain>(main =>
            {
                shown = string.Join("|", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName, DevExpress.XtraEditors.Controls.Localizer.Active is DevExpressXtraEditorsLocalizationCHS,
                    Application.OpenForms.OfType<FrmSplash>().Any(), main.jackTaskGrid1.listBoxTask.Items.Cast<object>().Any(i => i.ToString() == name + "(2/5)"));
                main.Close();
            });
            // Runs the program's entry point on this thread with no arguments; the handler above
            // closes the main window, after which the assert below runs.
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
            // The skin setting is cleared and saved again so that later runs do not start with
            // Blue.
            settings["SkinName"] = null;
            settings.Save();
            // Expected: skin Blue applied, Localizer.Active a
            // DevExpressXtraEditorsLocalizationCHS, no FrmSplash still open, and the stored task
            // listed as name(2/5).
            Assert.Equal("Blue|True|False|True", shown);
        }

        [Fact]
        public void NewTask_StoresEverySettingAndRefusesExistingName()
        {
            using (frmMain main = UI.MainWindow())
            {
                CreateTask(main);
                Model.Task task = new Dal.Task().getModel(name);
                Assert.Equal(server.Root + "p/{*}.html", task.TaskUrl);
                Assert.Equal("</h1>", task.SubjectCutList.Single().CutEnd);
                Assert.Equal("广告", task.ContentReplacedList.Single().jackPreChar);
                Assert.Equal(new[] { "新闻", "体育" }, task.SubjectContain);
                Assert.True(task.downLoadSameData && task.JackConfig.isUseFtp);
                // Fill never sets an encoding, so gb2312 is the value the dialog saves when the
                // encoding is left alone.
                Assert.Equal("gb2312", task.TaskEncoding);
                Assert.Equal(3, task.TaskEnd);
                Assert.Contains(main.jackTaskGrid1.listBoxTask.Items.Cast<Model.Task>(), t => t.TaskName == name);

                List<string> texts = new List<string>();
                bool siteTypeListed = false;
                UI.WhenShown<frmNewTask>(f =>
                {
                    // EditValue is the shown text in the ComboBoxEdit stub, so this checks that
                    // the site type the dialog preselects is one of its list items.
                    siteTypeListed = f.ddl发布网站类型.Properties.Items.Contains(f.ddl发布网站类型.EditValue);
                    f.txtTaskName.Text = name;
                    // Set up before btnSave is clicked, since the save under an existing name is
                    // expected to show a message whose text ends up in texts.
                    UI.Answer("确定", texts);
                    f.btnSave.PerformClick();
                    f.Close();
                });
                main.barNewTask.PerformClick();
                Assert.Contains("任务名称已存在！", texts);
                Assert.True(siteTypeListed);
                // Exactly one stored task carries the name, so the refused save added nothing.
                Assert.Single(new Dal.Task().getList(), t => t.TaskName == name);
                Assert.Contains(Dal.XmlStore.Load<NewsClassMap>("NewsClass"), m => m.TaskName == name && m.PublishClassName == "运动");
                Assert.Contains(Dal.XmlStore.Load<PublishUser>("PublishUser"), u => u.TaskName == name && u.UserName == "发布者");
            }
        }

        [Fact]
        public void EditTask_ShowsStoredSettingsWithNameReadOnly()
        {
            using (frmMain main = UI.MainWindow())
            {
                CreateTask(main);
                UI.Select(main, name);
                string shown = null;
                List<string> texts = new List<string>();
                UI.WhenShown<frmNewTask>(f =>
                {
                    shown = Shown(f);
                    f.txtTaskUrl.Text = server.Root + "q/{*}.html";
                    UI.Answer("确定", texts);
                    f.btnSave.PerformClick();
                    f.Close();
                });
                // Editing is expected to show the stored settings with the name read-only (the
                // True after the name) and to save only the changed URL, with p replaced by q.
                main.barUpdateTask.PerformClick();
                Assert.Equal(name + "|True|" + server.Root + "p/{*}.html|3|<h1>|新闻,体育|True|ftp.example|True|运动|发布者", shown);
                Assert.Contains("操作已成功", texts);
                Assert.Equal(server.Root + "q/{*}.html", new Dal.Task().getModel(name).TaskUrl);
            }
        }

        [Fact]
        public void CopyTask_OpensStoredSettingsUnderNewName()
        {
            using (frmMain main = UI.MainWindow())
            {
                CreateTask(main);
                UI.Select(main, name);
                string shown = null;
                UI.WhenShown<frmNewTask>(f =>
                {
                    shown = Shown(f);
                    f.btnSave.PerformClick();
                });
                // Copying opens the dialog with name-副本 and an editable name (False); saving it at
                // once stores the copy while the original task remains.
                UI.Field<DevExpress.XtraBars.BarButtonItem>(main.jackTaskGrid1, "btnCopy").PerformClick();
                Assert.Equal(name + "-副本|False|" + server.Root + "p/{*}.html|3|<h1>|新闻,体育|True|ftp.example|True|运动|发布者", shown);
                Assert.Equal(server.Root + "p/{*}.html", new Dal.Task().getModel(name + "-副本").TaskUrl);
                Assert.True(new Dal.Task().Exists(name));

                UI.Select(main, name + "-副本");
                // Opening the copy for editing shows that its category mapping and publish user
                // rows were copied as well.
                UI.WhenShown<frmNewTask>(f =>
                {
                    shown = Shown(f);
                    f.Close();
                });
                main.barUpdateTask.PerformClick();
                Assert.EndsWith("|运动|发布者", shown);
            }
        }

        [Fact]
        public void DeleteTask_RefusedWhileArticlesRemain()
        {
            new Dal.Task().Create(new Model.Task { TaskName = name });
            new Dal.SpiderNews().Create(new jackSpiderNews { TaskName = name, Title = name });
            using (frmMain main = UI.MainWindow())
            {
                UI.Select(main, name);
                List<string> texts = new List<string>();
                // Each click on barDeleteTask has its own Answer setup; the first click is
                // expected to bring the refusal text, the second the confirmation question.
                UI.Answer("确定", texts);
                main.barDeleteTask.PerformClick();
                Assert.Contains("请先删除该任务下的采集数据", texts);
                Assert.True(new Dal.Task().Exists(name));

                // Deleting every article of the task lifts the refusal, so the second attempt
                // removes the task.
                new Dal.SpiderNews().Delete(new Dal.SpiderNews().getList(name).ConvertAll(n => n.Id));
                UI.Answer("确定", texts);
                main.barDeleteTask.PerformClick();
                Assert.Contains("确认删除吗", texts);
                Assert.False(new Dal.Task().Exists(name));
                Assert.DoesNotContain(main.jackTaskGrid1.listBoxTask.Items.Cast<Model.Task>(), t => t.TaskName == name);
            }
        }

        [Fact]
        public void TestFetch_ShowsOneArticlePerPageUntilOk()
        {
            // Pages p/1 to p/3 match the URL p/{*}.html and the end of 3 that Fill sets.
            for (int i = 1; i <= 3; i++)
            {
                server.Article("/p/" + i + ".html", "标题" + i, "内容" + i);
            }
            List<string> seen = new List<string>();
            using (frmMain main = UI.MainWindow())
            {
                UI.WhenShown<frmNewTask>(f =>
                {
                    Fill(f);
                    // The handlers are nested so each browse window is handled as it appears: the
                    // first records its text and that Next is visible, then clicks Next; the
                    // second records its text and clicks OK.
                    UI.WhenShown<frmBrowseArticle>(first =>
                    {
                        seen.Add(first.txtSubject.Text + first.txtContent.Text + first.btnNext.Visible);
                        UI.WhenShown<frmBrowseArticle>(second =>
                        {
                            seen.Add(second.txtSubject.Text + second.txtContent.Text);
                            second.btnOK.PerformClick();
                        });
                        first.btnNext.PerformClick();
                    });
                    f.btnTest.PerformClick();
                    f.Close();
                });
                main.barNewTask.PerformClick();
            }
            Assert.Equal(new[] { "标题1内容1True", "标题2内容2" }, seen);
            // OK in the second window ends the test fetch, so page 3 is never requested.
            Assert.DoesNotContain(server.Requests, r => r.StartsWith("/p/3.html"));
        }

        [Fact]
        public void Collect_StoresFilteredArticlesAndStops()
        {
            // Page 2 repeats page 1's title and page 3's title lacks the keyword 新闻, so only one
            // article is stored, while the list is expected to read name(2/3).
            server.Article("/c/1.html", name + "新闻", "正文");
            server.Article("/c/2.html", name + "新闻", "重复标题");
            server.Article("/c/3.html", "其他", "不含关键字");
            Model.Task task = new Model.Task
            {
                TaskName = name, TaskUrl = server.Root + "c/{*}.html", TaskEncoding = "gb2312", TaskStart = 1, TaskEnd = 3,
                SubjectCutList = new List<jackCutChar> { new jackCutChar { CutStart = "<h1>", CutEnd = "</h1>" } },
                SubjectContain = new List<string> { "新闻" }
            };
            new Dal.Task().Create(task);
            // This task points at none/{*}.html, where the server has no articles, with TaskEnd
            // 1000 and a WaitSecond of 1, so it is still running when Stop is clicked.
            new Dal.Task().Create(new Model.Task { TaskName = name + "长", TaskUrl = server.Root + "none/{*}.html", TaskEncoding = "gb2312", TaskEnd = 1000, WaitSecond = 1 });
            new Dal.Task().Create(new Model.Task { TaskName = name + "登录", TaskUrl = task.TaskUrl, TaskEncoding = "gb2312", TaskEnd = 1, Task_IsLogin = true, Task_LoginUrl = server.Root + "nologin" });
            using (frmMain main = UI.MainWindow())
            {
                var list = main.jackTaskGrid1.listBoxTask;
                UI.Select(main, name);
                main.barStart.PerformClick();
                Assert.True(UI.WaitFor(() => list.Items.Cast<object>().Any(i => i.ToString() == name + "(2/3)")));
                Assert.Equal(1, new Dal.SpiderNews().GetTaskNewsCount(name));

                UI.Select(main, name + "长");
                main.barStart.PerformClick();
                Assert.True(UI.WaitFor(() => new Dal.Task().getModel(name + "长").Total >= 1));
                main.barStop.PerformClick();
                // A condition that never holds turns WaitFor into a pause; Total is read after the
                // first pause and must not change during the second, which shows collection has
                // stopped, and it must be at most 3.
                UI.WaitFor(() => false, 3);
                int total = new Dal.Task().getModel(name + "长").Total;
                UI.WaitFor(() => false, 2);
                Assert.True(total <= 3);
                Assert.Equal(total, new Dal.Task().getModel(name + "长").Total);

                // 登录失败使采集中止，并告诉用户
                UI.Select(main, name + "登录");
                List<string> texts = new List<string>();
                UI.Answer("确定", texts);
                main.barStart.PerformClick();
                Assert.True(UI.WaitFor(() => texts.Any(t => t.StartsWith("采集失败："))));
            }
        }

        [Fact]
        public void Articles_ListOpenAndDelete()
        {
            new Dal.Task().Create(new Model.Task { TaskName = name });
            new Dal.SpiderNews().Create(new jackSpiderNews { TaskName = name, Title = "第一篇", Content = "内容" });
            new Dal.SpiderNews().Create(new jackSpiderNews { TaskName = name, Title = "第二篇" });
            using (frmMain main = UI.MainWindow())
            {
                UI.Select(main, name);
                jackSpiderNewsList articles = main.jackTaskGrid1.jackSpiderNewsList1;
                // Selecting the task fills its article grid with the two stored articles.
                Assert.Equal(2, articles.gridControl1.Rows.Count);

                string opened = null;
                UI.WhenShown<frmBrowseArticle>(f =>
                {
                    opened = f.txtSubject.Text + f.txtContent.Text;
                    f.btnOK.PerformClick();
                });
                // btnView opens the first article, whose title and content join to 第一篇内容.
                articles.btnView.PerformClick();
                Assert.Equal("第一篇内容", opened);

                // All rows are selected so that btnDelete, once its confirmation is answered,
                // removes both articles from the store and from the grid.
                articles.gridView1.SelectAll();
                List<string> texts = new List<string>();
                UI.Answer("确定", texts);
                articles.btnDelete.PerformClick();
                Assert.Equal(0, new Dal.SpiderNews().GetTaskNewsCount(name));
                Assert.Equal(0, articles.gridControl1.Rows.Count);
            }
        }

        [Fact]
        public void WordFilter_ShowsReplacedText()
        {
            string result = null;
            using (frmMain main = UI.MainWindow())
            {
                // The form is filled, tested and closed inside the handler, and the converted text
                // is kept in result for the assert after main is disposed.
                UI.WhenShown<frmOriginalManage>(f =>
                {
                    UI.Find<MemoEdit>(f, "txtOriginal").Text = "非常美丽";
                    UI.Find<SimpleButton>(f, "btnTest").PerformClick();
                    result = UI.Find<MemoEdit>(f, "txtDest").Text;
                    f.Close();
                });
                main.barOriginal.PerformClick();
            }
            Assert.Equal("十分漂亮", result);
        }
    }
}
