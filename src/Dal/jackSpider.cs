/*
 * Turns one article URL into a jackSpiderNews record using the settings in the Task property.
 * GetArticle downloads the page through the shared wc client, cuts each field out with the CutHtml
 * overloads, walks numbered follow-on pages and appends only their new text, then cleans and
 * decorates the fields. Login posts form data through that same wc instance.
 * CheckRemoteImageUrlExists and the two RemoteFileExists overloads scan a record's content for img
 * tags and try each image address, resolved against the article URL. Task must be set before any
 * call, since every step reads its settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using 飞翔采集.Model;
using System.Threading;
using System.IO;
namespace 飞翔采集.Dal
{
    public class jackSpider
    {
        /// <summary>
        /// One client shared by GetArticle and Login, so the encoding and headers set by one call
        /// stay on it for later calls.
        /// </summary>
        private HttpClient wc = new HttpClient();
        /// <summary>
        /// 采集任务对象
        /// </summary>
        private Model.Task _task = new Model.Task();
        /// <summary>
        /// 任务采集对象
        /// </summary>
        public Model.Task Task
        {
            get { return _task; }
            set { _task = value; }
        }
        /// <summary>
        /// Always returns a record with Url and TaskName set, even when the download or parsing
        /// fails; the other fields stay unset in that case.
        /// </summary>
        public Model.jackSpiderNews GetArticle(string Url)
        {
            Model.jackSpiderNews jackSpiderNews = new Model.jackSpiderNews();
            jackSpiderNews.Url = Url;
            jackSpiderNews.TaskName = Task.TaskName;
            try
            {
                // Very short URLs return at once; this return is inside the try, so it also skips
                // the wait at the end.
                if (Url.Trim().Length < 4)
                {
                    return jackSpiderNews;
                }
                wc.Encoding = Encoding.GetEncoding(Task.TaskEncoding);

                string Html = "";

                // A failed download is swallowed and leaves Html empty, which skips all parsing
                // below but still reaches the wait.
                try
                {
                    Html = wc.DownloadString(Url);
                }
                catch
                {
                }
                if (Html.Trim() != "")
                {
                    jackSpiderNews.Title = CutHtml(Html, Task.SubjectCutList);
                    jackSpiderNews.ClassName = CutHtml(Html, Task.NewsClassCutList);
                    jackSpiderNews.Author = CutHtml(Html, Task.AuthorCutList);

                    // Strips every tag from the title, keeping only the text between tags, e.g.
                    // "<b>News</b>" becomes "News".
                    jackSpiderNews.Title = Regex.Replace(jackSpiderNews.Title, "<(.[^>]*)>", "", RegexOptions.IgnoreCase);
                    jackSpiderNews.Author = Regex.Replace(jackSpiderNews.Author, "<(.[^>]*)>", "", RegexOptions.IgnoreCase);
                    jackSpiderNews.Author = Trim(jackSpiderNews.Author);
                    jackSpiderNews.ClassName = Trim(jackSpiderNews.ClassName);
                    // The content keeps its markup here; tag filtering is only applied to the
                    // title, author and class name.
                    jackSpiderNews.Content = CutHtml(Html, Task.ContentCutList);
                    jackSpiderNews.Url = Url;

                    //分页
                    //判断分页情况
                    string preContent = "";
                    string nextcontent = "";
                    int page = 1;
                    bool fenyeflag = true;
                    // Paging only runs when a PageSetting is configured; it holds the replacement
                    // for the URL's extension, with {*} standing for the page number.
                    if (Task.PageSetting.Trim().Length > 0)
                    {
                        // Pages 2 through 50 are tried, so at most 49 extra downloads per article.
                        while (fenyeflag && page < 50)
                        {
                            page++;
                            string Extension = Path.GetExtension(Url);
                            string PageUrl = Url.Replace(Extension, Task.PageSetting);
                            PageUrl = PageUrl.Replace("{*}", page.ToString());
                            try
                            {
                                Html = wc.DownloadString(PageUrl);

                                // Each follow-on page is cut with the same content markers as the
                                // first page.
                                string fencontent = CutHtml(Html, Task.ContentCutList);
                                // A page whose cut content matches the previous one ends the loop,
                                // which catches sites that return the last page for any higher
                                // number.
                                if (preContent != fencontent)
                                {
                                    preContent = fencontent;
                                    // The common leading text shared with the first page's content
                                    // is cut from the start of this page only, so repeated headers
                                    // are not appended again and the same text later in the page
                                    // stays.
                                    string samechar = 获取连续相同数据(jackSpiderNews.Content, preContent);
                                    nextcontent += "</br>" + (samechar.Length > 0 ? preContent.Substring(samechar.Length) : preContent);
                                }
                                else
                                {
                                    fenyeflag = false;
                                }
                                if (fencontent.Trim() == "")
                                {
                                    fenyeflag = false;
                                }
                            }
                            catch
                            {
                                // Any failure, such as a download error for a page number past the
                                // end, stops paging but keeps the pages already collected.
                                fenyeflag = false;
                            }
                        }
                    }
                    if (nextcontent.Trim().Length > 0)
                    {
                        // Follow-on pages are joined to the first page with a break tag between
                        // them.
                        jackSpiderNews.Content = jackSpiderNews.Content + "</br>" + nextcontent;
                    }
                    jackSpiderNews.Title = jackSpiderNews.Title.Trim();
                    jackSpiderNews.TaskName = Task.TaskName;
                    jackSpiderNews.ClassName = filterAllHtml(jackSpiderNews.ClassName);
                    // Only single quotes at the very start and end of the content are removed.
                    jackSpiderNews.Content = jackSpiderNews.Content.Trim('\'');
                    foreach (Model.jackReplaceChar jr in Task.ContentReplacedList)
                    {
                        // Each replacement rule is a regular expression, applied
                        // case-insensitively in list order, so a later rule sees the output of
                        // earlier ones.
                        jackSpiderNews.Content = Regex.Replace(jackSpiderNews.Content, jr.jackPreChar, jr.jackReplacedChar, RegexOptions.IgnoreCase);
                    }

                    // The default class name is applied after filtering, so a class made only of
                    // tags or spaces also falls back to it.
                    if (jackSpiderNews.ClassName.Trim() == "")
                    {
                        jackSpiderNews.ClassName = "默认类别";
                    }
                    //在内容头部增加相应内容
                    if (Task.ContentTopAddMessage != null)
                    {
                        jackSpiderNews.Content = Task.ContentTopAddMessage + jackSpiderNews.Content;
                    }
                    if (Task.ContentDownAddMessage != null)
                    {
                        jackSpiderNews.Content = jackSpiderNews.Content + Task.ContentDownAddMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the partly filled record is still returned after the wait.
                JackCommon.Log("采集失败：" + Url);
                JackCommon.Log(ex.Message);
            }
            // Pauses Task.WaitSecond seconds after each article, e.g. 3 gives a 3000 ms sleep.
            Thread.Sleep(1000 * Task.WaitSecond);
            return jackSpiderNews;
        }


        /// <summary>
        /// Removes leading and trailing whitespace and line breaks by repeating the trim once per
        /// line of the input; line breaks inside the text are kept.
        /// </summary>
        private string Trim(string Html)
        {
            int hCharCount = Html.Split('\n').Length;
            for (int i = 0; i < hCharCount; i++)
            {
                Html = Html.Trim();
            }
            return Html;
        }


        /// <summary>
        /// 获取相同数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        private string 获取连续相同数据(string source, string dest)
        {
            string temp = "";
            char[] schar = source.ToCharArray();
            char[] dchar = dest.ToCharArray();
            if (dest.Length > source.Length)
            {
                for (int i = 0; i < schar.Length; i++)
                {
                    if (!schar[i].Equals(dchar[i]))
                    {
                        break;
                    }
                    temp += schar[i];
                }
            }
            else
            {
                for (int i = 0; i < dchar.Length; i++)
                {
                    if (!dchar[i].Equals(schar[i]))
                    {
                        break;
                    }
                    temp += dchar[i];
                }
            }
            // A prefix ending in "<" loses that character so a tag cut in half is not removed,
            // e.g. "abc<p>x" and "abc<b>y" share "abc<" and the method returns "abc".
            if (temp.Length > 0 && temp.Substring(temp.Length - 1, 1) == "<")
            {
                return temp.Substring(0, temp.Length - 1);
            }
            return temp;
        }
        /// <summary>
        /// 获取分页内容
        /// </summary>
        /// <param name="encoding"></param>
        /// <param name="Url"></param>
        /// <param name="Content"></param>
        /// <param name="page"></param>
        /// <param name="preContent"></param>
        private void Get分页内容(Encoding encoding, string Url, ref string Content, int page, string preContent)
        {
            wc.Encoding = encoding;
            string html = wc.DownloadString(Url);
            string fencontent = CutHtml(Content, Task.ContentCutList);
            if (fencontent != preContent && page < 50)
            {
                if (fencontent.Trim() != "")
                {
                    page++;
                    Content = Content + "</br>" + fencontent;
                    preContent = fencontent;
                    Get分页内容(encoding, Url.Replace("{*}", page.ToString()), ref Content, page, preContent);
                }

            }
        }


        /// <summary>
        /// 按List方式截取Html
        /// </summary>
        /// <param name="Html"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private string CutHtml(string Html, List<Model.jackCutChar> list)
        {
            if (list != null)
            {

                foreach (Model.jackCutChar jc in list)
                {
                    Html = CutHtml(Html, jc.CutStart, jc.CutEnd);
                }
                return Html;
            }
            return "";
        }

        /// <summary>
        ///  截取一段字符
        /// </summary>
        /// <param name="Html"></param>
        /// <param name="startString"></param>
        /// <param name="endString"></param>
        /// <returns></returns>
        public string CutHtml(string Html, string startString, string endString)
        {
            int startindex = Html.IndexOf(startString);
            // A missing start marker gives "", while an empty one matches at index 0 and keeps the
            // whole input.
            if (startindex < 0)
            {
                return "";
            }

            string temp = Html.Substring(startindex + startString.Length);
            // An empty end marker returns everything after the start marker.
            if (endString == "")
            {
                return temp;
            }
            int endindex = temp.IndexOf(endString);
            if (endindex < 0)
            {
                return "";
            }
            // An end marker found right after the start leaves nothing between them, so that case
            // also returns "".
            if (endindex > 0)
            {
                return temp.Substring(0, endindex);
            }
            return "";
        }
        /// <summary>
        /// 过滤html
        /// </summary>
        /// <param name="Html"></param>
        /// <returns></returns>
        public string filterHtml(string Html)
        {
            Regex reScript = new Regex(@"<script.*</script>", RegexOptions.IgnoreCase);
            Regex reUrl = new Regex(@" href *= *[\s\S]*script *:", RegexOptions.IgnoreCase);
            Regex reIframe = new Regex(@"<iframe[\s\S]+</iframe *>", RegexOptions.IgnoreCase);
            Regex re = new Regex("<a.*?>|</a>");
            Html = reScript.Replace(Html, ""); //过滤<script></script>标记 
            Html = reUrl.Replace(Html, ""); //过滤href=javascript: (<A>) 属性 
            Html = reIframe.Replace(Html, "");
            Html = re.Replace(Html, "");
            return Html;
        }

        /// <summary>
        /// 过滤html
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public string filterAllHtml(string html)
        {
            Regex reScript = new Regex(@"<script[\s\S]+</script *>", RegexOptions.IgnoreCase);
            Regex reUrl = new Regex(@" href *= *[\s\S]*script *:", RegexOptions.IgnoreCase);
            Regex reNo = new Regex(@" no[\s\S]*=", RegexOptions.IgnoreCase);
            Regex reIframe = new Regex(@"<iframe[\s\S]+</iframe *>", RegexOptions.IgnoreCase);
            Regex refram = new Regex(@"<frameset[\s\S]+</frameset *>", RegexOptions.IgnoreCase);
            Regex reImg = new Regex(@"\<img[^\>]+\>", RegexOptions.IgnoreCase);
            Regex rep = new Regex(@"</p>", RegexOptions.IgnoreCase);
            Regex rep2 = new Regex(@"<p>", RegexOptions.IgnoreCase);
            Regex regStyle = new Regex(@"<[^>]*>", RegexOptions.IgnoreCase);
            html = reScript.Replace(html, ""); //过滤<script></script>标记
            html = reUrl.Replace(html, ""); //过滤href=javascript:                            (<A>)
            html = reNo.Replace(html, " _disibledevent=");
            html = reIframe.Replace(html, "");
            html = refram.Replace(html, "");
            html = reImg.Replace(html, "");
            html = rep.Replace(html, "");
            html = rep2.Replace(html, "");
            html = regStyle.Replace(html, ""); //过滤所有标记
            html = html.Replace(" ", "");
            html = html.Replace("</strong>", "");
            html = html.Replace("<strong>", "");
            return html;
        }

        /// <summary>
        /// Only runs when the task asks for login, posting the configured data as a form to the
        /// login URL; the body is encoded and the reply decoded as gb2312, and network errors are
        /// not caught here.
        /// </summary>
        public string Login()
        {
            if (Task.Task_IsLogin)
            {
                string data = Task.Task_LoginPostData;
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] postdata = Encoding.GetEncoding("gb2312").GetBytes(data);
                byte[] returndata = wc.UploadData(Task.Task_LoginUrl, "POST", postdata);
                return Encoding.GetEncoding("gb2312").GetString(returndata);
            }
            return "";
        }

        /// <summary>
        /// Downloads every image referenced in the content with its own WebClient; returns true
        /// when there are no images, and false as soon as one download throws, since the exception
        /// leaves the loop.
        /// </summary>
        public bool CheckRemoteImageUrlExists(Model.jackSpiderNews model)
        {

            // The url group takes the src value up to the next whitespace, quote or tag end, so
            // single or double quotes around it are left out.
            string pattern = "<img\\s+[^>]*\\s*src\\s*=\\s*(['\"]?)(?<url>[^\\s'\">]+)'?[^>]*>";
            string content = model.Content;
            bool result = true;
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            using (WebClient webclient = new WebClient())
            {
                try
                {

                    foreach (Match m in reg.Matches(content))
                    {
                        string filepath = m.Groups["url"].Value;
                        Uri newUri = new Uri(new Uri(model.Url), filepath);
                        webclient.DownloadData(newUri); //使用webclient的DownloadData,来尝试请求图片
                    }
                }
                catch
                {
                    result=false;
                }
            }
            return result;
        }

        /// <summary>
        /// 检测采集内容图片是否存在
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool RemoteFileExists(Model.SpiderNews model)
        {
            bool result = true;
            string pattern = "<img\\s+[^>]*\\s*src\\s*=\\s*(['\"]?)(?<url>[^\\s'\">]+)'?[^>]*>";
            string content = model.Content;

            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            foreach (Match m in reg.Matches(content))
            {
                string filepath = m.Groups["url"].Value;
                Uri newUri = new Uri(new Uri(model.Url), filepath);

                if (!RemoteFileExists(newUri.ToString()))
                {
                    result = false;
                    break;
                }

            }
            return result;
        }

        /// <summary>
        /// 检测采集内容图片是否存在
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <returns></returns>
        public bool RemoteFileExists(string fileUrl)
        {
            bool result = false;
            WebResponse response = null;
            try
            {
                WebRequest request = WebRequest.Create(fileUrl);
                response = request.GetResponse();
                if (response == null)
                {
                    result = false;
                }
                else if (response.ContentType.IndexOf("image") >= 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                // The response is closed even when the content-type check fails or throws.
                if (response != null)
                    response.Close();
            }
            return result;
        }
    }
}
