// Dal.jackSpider 的公共方法、数据存储和词语替换，网页来自本机
using System;
using System.Collections.Generic;
using System.IO;
using 飞翔采集.Dal;
using 飞翔采集.Model;
using Xunit;

namespace 飞翔采集.Tests
{
    public class SpiderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets its own
        /// server on a fresh port and its own spider. Dispose closes the server afterwards.
        /// </summary>
        private readonly PageServer server = new PageServer();
        private readonly jackSpider spider = new jackSpider();

        public SpiderTests()
        {
            // The task name has a Guid so that stored articles, counts and log entries from this
            // run cannot match earlier runs. gb2312 matches the encoding PageServer uses for its
            // pages. The two content cuts are applied in turn: first the body, then the div inside
            // it.
            spider.Task = new Model.Task
            {
                TaskName = "规则" + Guid.NewGuid(),
                TaskEncoding = "gb2312",
                SubjectCutList = new List<jackCutChar> { new jackCutChar { CutStart = "<h1>", CutEnd = "</h1>" } },
                NewsClassCutList = new List<jackCutChar> { new jackCutChar { CutStart = "<span class=c>", CutEnd = "</span>" } },
                AuthorCutList = new List<jackCutChar> { new jackCutChar { CutStart = "<span class=a>", CutEnd = "</span>" } },
                ContentCutList = new List<jackCutChar>
                {
                    new jackCutChar { CutStart = "<body>", CutEnd = "</body>" },
                    new jackCutChar { CutStart = "<div id=c>", CutEnd = "</div>" }
                }
            };
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void GetArticle_CutsFieldsStripsTagsAndAppliesRules()
        {
            // 网址区分大小写；后续页与第一页开头相同的部分只从开头去掉
            server.Pages["/A/1.HTML"] = "<html><body><h1> <b>第一篇</b> 标题 </h1><span class=c><i> 新 闻 </i></span>"
                + "<span class=a>\r\n 张三 \r\n</span><div id=c><p>第一页内容</p></div></body></html>";
            // Page 2's content "<p>Second Page</p><p>end</p>" shares the prefix "<p>" with page
            // 1's "<p>第一页内容</p>". Dropping that prefix leaves "Second Page</p><p>end</p>".
            server.Pages["/A/1_2.HTML"] = "<body><div id=c><p>Second Page</p><p>end</p></div></body>";
            // 网站对更大的页码返回最后一页：与上一页相同时分页结束
            server.Pages["/A/1_3.HTML"] = server.Pages["/A/1_2.HTML"];
            // {*} stands for the page number, so the spider asks for 1_2.HTML, then 1_3.HTML, and
            // so on.
            spider.Task.PageSetting = "_{*}.HTML";
            // The replacements run in list order and ignore case. "Second" first becomes "2nd",
            // and only then can "2nd Page" match and become "P2".
            spider.Task.ContentReplacedList = new List<jackReplaceChar>
            {
                new jackReplaceChar { jackPreChar = "second", jackReplacedChar = "2nd" },
                new jackReplaceChar { jackPreChar = "2nd Page", jackReplacedChar = "P2" }
            };
            spider.Task.ContentTopAddMessage = "[顶]";
            spider.Task.ContentDownAddMessage = "[底]";

            jackSpiderNews news = spider.GetArticle(server.Root + "A/1.HTML");

            // The title keeps its inner space but is trimmed. The category and author lose every
            // space and line break.
            Assert.Equal("第一篇 标题", news.Title);
            Assert.Equal("新闻", news.ClassName);
            Assert.Equal("张三", news.Author);
            // The pages are joined with "</br></br>", and the top and bottom messages wrap the
            // whole text.
            Assert.Equal("[顶]<p>第一页内容</p></br></br>P2</p><p>end</p>[底]", news.Content);
            Assert.Equal(spider.Task.TaskName, news.TaskName);
            // Page 3 repeats page 2, so paging has to stop there without requesting page 4.
            Assert.DoesNotContain(server.Requests, r => r.StartsWith("/A/1_4.HTML"));
        }

        [Fact]
        public void GetArticle_DefaultClassFailedDownloadAndLoggedFailure()
        {
            server.Pages["/b.html"] = "<body><h1>无类别</h1><div id=c>正文</div></body>";
            // The page has no <span class=c>, so the category falls back to the default.
            Assert.Equal("默认类别", spider.GetArticle(server.Root + "b.html").ClassName);

            // A 404 still gives an article that carries the url and task name, with an empty title
            // and content.
            jackSpiderNews missing = spider.GetArticle(server.Root + "missing.html");
            Assert.Equal(server.Root + "missing.html", missing.Url);
            Assert.Equal(spider.Task.TaskName, missing.TaskName);
            Assert.Equal("", missing.Title);
            Assert.Equal("", missing.Content);

            spider.Task.TaskEncoding = "no-such-encoding";
            // Only the encoding fails here. The Guid query makes the url unique, so the log check
            // finds this attempt and not an older one. The server ignores the query.
            string url = server.Root + "b.html?" + Guid.NewGuid();
            Assert.Equal("", spider.GetArticle(url).Title);
            Assert.Contains("采集失败：" + url, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt")));
        }

        [Fact]
        public void CutHtml_MarkersDecideWhatIsKept()
        {
            // When either marker is missing the result is empty. An empty end marker keeps
            // everything after the start marker.
            Assert.Equal("b", spider.CutHtml("a<x>b</x>c", "<x>", "</x>"));
            Assert.Equal("", spider.CutHtml("a<x>b</x>c", "<y>", "</x>"));
            Assert.Equal("", spider.CutHtml("a<x>b</x>c", "<x>", "</y>"));
            Assert.Equal("b</x>c", spider.CutHtml("a<x>b</x>c", "<x>", ""));
            Assert.Equal("", spider.CutHtml("a<x></x>c", "<x>", "</x>"));
        }

        [Fact]
        public void FilterHtml_RemovesScriptsFramesAndLinks()
        {
            // filterHtml drops script and iframe blocks and the <a> tags, but keeps the link text.
            Assert.Equal("前文字后", spider.filterHtml("前<script>x()</script><a href=\"/y\">文字</a><iframe src=z></iframe>后"));
            // filterAllHtml removes every tag, the script body and the spaces, so "标 题" becomes
            // "标题".
            Assert.Equal("标题正文", spider.filterAllHtml("<p>标 题</p><script>x()</script><img src=a.png><strong>正文</strong>"));
        }

        [Fact]
        public void Login_CookieReachesNextDownload()
        {
            server.Pages["/a/1.html"] = "<body><h1>登录后</h1></body>";
            // When Task_IsLogin is false, Login returns "" and must not contact the server.
            Assert.Equal("", spider.Login());
            Assert.Empty(server.Requests);

            spider.Task.Task_IsLogin = true;
            spider.Task.Task_LoginUrl = server.Root + "login";
            spider.Task.Task_LoginPostData = "user=a&pass=b";
            // The expected return value is the body of the login page. The later request must
            // carry the cookie that page sets.
            Assert.Equal("welcome", spider.Login());
            spider.GetArticle(server.Root + "a/1.html");

            // Each entry in Requests is the path, a space, then the Cookie header.
            Assert.Contains("/a/1.html sid=abc", server.Requests);
        }

        [Fact]
        public void ImageChecks_FindMissingImages()
        {
            string page = server.Root + "a/1.html";
            // Single and double quotes and both self-closing forms must all be recognised.
            // "/img/ok.png" resolves against the page's host.
            jackSpiderNews good = new jackSpiderNews { Url = page, Content = "<p><img src=\"/img/ok.png\" /><img src='/img/ok.png'><img src=\"/img/ok.png\"/></p>" };
            // "missing.png" is relative, so it resolves to /a/missing.png, which returns 404.
            jackSpiderNews bad = new jackSpiderNews { Url = page, Content = "<img src=\"/img/ok.png\" /> <img src=\"missing.png\" />" };
            Assert.True(spider.CheckRemoteImageUrlExists(good));
            Assert.False(spider.CheckRemoteImageUrlExists(bad));
            // Content with no images counts as having no missing images.
            Assert.True(spider.CheckRemoteImageUrlExists(new jackSpiderNews { Url = page, Content = "无图" }));

            Assert.True(spider.RemoteFileExists(new Model.SpiderNews { Url = page, Content = good.Content }));
            Assert.False(spider.RemoteFileExists(new Model.SpiderNews { Url = page, Content = bad.Content }));

            // The page now answers 200 with HTML. It is still expected to count as not existing,
            // so a successful response alone is not enough.
            server.Pages["/a/1.html"] = "<body></body>";
            Assert.True(spider.RemoteFileExists(server.Root + "img/ok.png"));
            Assert.False(spider.RemoteFileExists(page));
            Assert.False(spider.RemoteFileExists(server.Root + "missing.png"));
        }

        [Fact]
        public void Stores_MissingTaskAndArticleCounts()
        {
            // An unknown task name yields a model whose TaskName is "", not null.
            Assert.Equal("", new Dal.Task().getModel("不存在" + Guid.NewGuid()).TaskName);

            Dal.SpiderNews dal = new Dal.SpiderNews();
            string title = "标题" + Guid.NewGuid();
            Assert.False(dal.Exists(title));
            dal.Create(new jackSpiderNews { TaskName = spider.Task.TaskName, Title = title });
            dal.Create(new jackSpiderNews { TaskName = spider.Task.TaskName, Title = title + "2" });
            Assert.True(dal.Exists(title));
            // Both rows share this run's unique task name, so the count is exactly 2.
            Assert.Equal(2, dal.GetTaskNewsCount(spider.Task.TaskName));
            // Deleting by id keeps the store from growing across runs and brings the count back to
            // 0.
            dal.Delete(dal.getList(spider.Task.TaskName).ConvertAll(n => n.Id));
            Assert.Equal(0, dal.GetTaskNewsCount(spider.Task.TaskName));
        }

        [Fact]
        public void FilterWords_ReplacesByWordList()
        {
            // The expected text needs three words replaced in one call, while 风景 and 很远 stay
            // unchanged.
            Assert.Equal("风景十分漂亮，可是很远", JackCommon.filterWords("风景非常美丽，但是很远"));
        }
    }
}
