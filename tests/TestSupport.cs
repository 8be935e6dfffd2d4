// 测试用的本机网页服务和界面操作
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 飞翔采集.Tests
{
    /// <summary>
    /// 本机 127.0.0.1 上的网页服务：Pages 中的路径返回 gb2312 网页，/img/ 下的 .png 路径返回图片，
    /// /login 设置 Cookie，其余 404；记录每个请求的路径和 Cookie
    /// </summary>
    public sealed class PageServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Keys are absolute paths compared case-sensitively, so "/A/1.HTML" and "/a/1.html" are
        /// different pages.
        /// </summary>
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        /// <summary>
        /// The server thread appends to this list under a lock. Tests read it to see which paths
        /// were fetched and with which cookies.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// The root ends with "/", as HttpListener prefixes require. Tests build page urls by
        /// appending to it.
        /// </summary>
        public readonly string Root;

        public PageServer()
        {
            // Binding to port 0 makes the system choose a free port. The probe is then stopped so
            // that HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Requests are handled one at a time on a background thread. After Dispose closes the
        /// listener, GetContext throws and the loop ends.
        /// </summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                string path = context.Request.Url.AbsolutePath;
                // The header is null when no cookie is sent, which leaves an entry such as
                // "/a/1.html ".
                lock (Requests) Requests.Add(path + " " + context.Request.Headers["Cookie"]);
                byte[] body = new byte[0];
                string html;
                // /login sets the cookie whatever the request method.
                if (path == "/login")
                {
                    context.Response.AppendHeader("Set-Cookie", "sid=abc; path=/");
                    body = Encoding.ASCII.GetBytes("welcome");
                }
                else if (path.StartsWith("/img/") && path.EndsWith(".png"))
                {
                    context.Response.ContentType = "image/png";
                    body = new byte[] { 137, 80, 78, 71 };
                }
                else if (Pages.TryGetValue(path, out html))
                {
                    context.Response.ContentType = "text/html; charset=gb2312";
                    body = Encoding.GetEncoding("gb2312").GetBytes(html);
                }
                else
                {
                    // The body stays empty, so the response is a 404 with no content.
                    context.Response.StatusCode = 404;
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>一篇文章页</summary>
        public void Article(string path, string title, string content)
        {
            // The markup matches the cut markers set up in SpiderTests.
            Pages[path] = "<html><body><h1>" + title + "</h1><span class=c>体育</span><div id=c>" + content + "</div></body></html>";
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// 像用户一样操作窗体：在模态窗体出现时执行操作，点击消息框按钮
    /// </summary>
    public static class UI
    {
        /// <summary>
        /// Remembers forms already handed to an action, so a form that stays open is not picked
        /// again. It is static, so it lasts across tests.
        /// </summary>
        private static readonly HashSet<Form> handled = new HashSet<Form>();

        static UI()
        {
            // 操作中的异常让测试失败，而不是弹出异常窗口等待
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>下一个显示出来的 T 窗体出现时执行 action</summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            // A WinForms timer ticks on the UI thread, and only while messages are being pumped,
            // for example by WaitFor or a modal dialog's loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !handled.Contains(f));
                if (form != null)
                {
                    // The timer is stopped before action runs. If action opens a modal dialog, its
                    // message loop would otherwise let the timer tick again and act a second time.
                    handled.Add(form);
                    timer.Stop();
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        /// <summary>下一个消息框出现时把它的文字加入 texts，并点击 button 按钮</summary>
        public static void Answer(string button, List<string> texts)
        {
            WhenShown<XtraMessageBoxForm>(f =>
            {
                texts.AddRange(All<Control>(f).Select(c => c.Text));
                // First throws when no button has that text, and the exception mode set above
                // turns this into a test failure.
                All<Button>(f).First(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>控件及其所有子控件中类型为 T 的</summary>
        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            // The search goes depth-first, yielding each control before its descendants.
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T child in All<T>(c)) yield return child;
            }
        }

        /// <summary>按名称找窗体上的控件</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. Single throws if no control or several controls have that
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>设计器中的私有字段（工具栏按钮等非控件组件）</summary>
        public static T Field<T>(object owner, string name)
        {
            // Reflection is needed because these components are not in Controls. A wrong name
            // gives a null FieldInfo and then an exception.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>处理界面消息，直到 done 为真或超时</summary>
        public static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            // Returns false on timeout rather than throwing. DoEvents lets timers from WhenShown
            // and the form's own handlers run between checks.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>程序启动时的主窗口（同 Program.Main：中文本地化后创建 frmMain）</summary>
        public static frmMain MainWindow()
        {
            // The Chinese localizer has to be active before frmMain is created.
            DevExpress.XtraEditors.Controls.Localizer.Active = new DevExpressXtraEditorsLocalizationCHS();
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>在任务列表中选中任务</summary>
        public static void Select(frmMain main, string taskName)
        {
            ListBoxControl list = main.jackTaskGrid1.listBoxTask;
            // The item must be the same Task object that is in the bound list. Single throws if
            // the name is absent or appears twice.
            list.SelectedItem = ((List<Model.Task>)list.DataSource).Single(t => t.TaskName == taskName);
        }
    }
}
