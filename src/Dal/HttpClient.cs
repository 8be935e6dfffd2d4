using System;
using System.Net;

namespace 飞翔采集.Dal
{
    /// <summary>
    /// 采集用的 WebClient：保存服务器设置的 Cookie，并在之后的每个请求中带上，
    /// 所以 Login 之后的下载都在登录状态下进行
    /// </summary>
    public class HttpClient : WebClient
    {
        private readonly CookieContainer cookies = new CookieContainer();

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            HttpWebRequest httpRequest = request as HttpWebRequest;
            if (httpRequest != null)
            {
                httpRequest.CookieContainer = cookies;
            }
            return request;
        }
    }
}
