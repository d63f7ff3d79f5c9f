using System.Net;

namespace ZalnoRel
{
    /// <summary>
    /// Server 请求回调
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public delegate string OnHttpResponse(HttpListenerContext context);
}
