using System;
using System.IO;
using System.Net;
using System.Text;
using MoonCommonLib;
/******************
 * 
 * 
 * HttpListener 只支持86Platform
 */
public delegate string OnHttpResponse(HttpListenerContext context);

namespace ZalnoRel
{
    public class MHttpServer
    {
        private HttpListener _listener;
        private int _port;
        private OnHttpResponse _onGet;
        private OnHttpResponse _onPost;

        public MHttpServer(OnHttpResponse onGet, OnHttpResponse onPost)
        {
            _onGet = onGet;
            _onPost = onPost;
        }

        /// <summary>
        /// 在指定端口启动http server
        /// </summary>
        /// <returns></returns>
        public bool Start(int port)
        {
            try
            {
                // Stopping first lets a second call to Start replace the old listener instead of
                // leaving it bound to its port.
                Stop();
                //启动http server
                _listener = new HttpListener();
                // This prefix matches only requests made to the loopback address on this port.
                _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                _listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
                _listener.Start();
                // The listener is passed as the async state, so ProcessRequest can later tell
                // whether it is still the current listener after a restart.
                _listener.BeginGetContext(ProcessRequest, _listener);
                // The port is recorded only after the listener has started without throwing.
                _port = port;
            }
            catch (Exception ex)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Start httpserver failed:{0}", ex.Message);
                return false;
            }

            return true;
        }

        public void Stop()
        {
            if (_listener != null)
            {
                _listener.Stop();
                _listener = null;
            }
        }

        private void ProcessRequest(IAsyncResult result)
        {
            HttpListenerContext context = null;
            HttpListener listener = (HttpListener)result.AsyncState;
            try
            {
                // The next accept is scheduled before EndGetContext and before the handler runs,
                // so a slow handler does not hold up later requests.
                listener.BeginGetContext(ProcessRequest, listener);
                context = listener.EndGetContext(result);
                //正常请求有数据返回
                string res = string.Empty;
                // Any method other than POST or GET leaves res empty, so such a request still gets
                // a 200 reply with an empty body.
                if (context.Request.HttpMethod == "POST")
                {
                    res = _onPost(context);
                }
                else if (context.Request.HttpMethod == "GET")
                {
                    res = _onGet(context);
                }
                using (StreamWriter write = new StreamWriter(context.Response.OutputStream))
                {
                    context.Response.StatusCode = (int)HttpStatusCode.OK;
                    context.Response.ContentType = "application/json;charset=UTF-8";
                    context.Response.ContentEncoding = System.Text.Encoding.UTF8;
                    write.Write(res);
                    write.Close();
                }
                context.Response.Close();
            }
            catch (Exception ex)
            {
                // A null context means BeginGetContext or EndGetContext threw, as happens after
                // the listener has been stopped, so there is no response to write.
                if (context == null)
                {
                    //context为空直接报错说明服务没了需要重新启动
                    if (listener == _listener)
                    {
                        Stop();
                    }
                    return;
                }

                // A handler failure is answered with status 400, and the exception message is the
                // body.
                using (StreamWriter write = new StreamWriter(context.Response.OutputStream))
                {
                    context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                    write.Write(ex.Message);
                    write.Close();
                }
            }
            
        }
    }
}
