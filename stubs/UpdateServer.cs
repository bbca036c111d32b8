// Stand-in for the program's update web server (the address frmUpdateGarmeroOnline names,
// https://updates.example/update/): a small HTTPS server that answers GET and HEAD with the files
// of one folder, the update folder. The host name must lead to this machine (an /etc/hosts line);
// Mono's HttpListener takes the certificate of port 443 from ~/.config/.mono/httplistener/443.cer
// and 443.pvk, and the program trusts it only when this machine's Mono does (see .ci/run).
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Stubs
{
    public sealed class UpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private readonly string path;

        /// <summary>
        /// Serves the files of strFolder under strPrefix (e.g. "https://updates.example/update/"),
        /// from now until Dispose.
        /// </summary>
        public UpdateServer(string strFolder, string strPrefix)
        {
            folder = strFolder;
            path = new Uri(strPrefix).AbsolutePath;
            listener.Prefixes.Add(strPrefix);
            listener.Start();
            Thread thread = new Thread(serve);
            thread.IsBackground = true;
            thread.Start();
        }

        private void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                HttpListenerResponse response = context.Response;
                string file = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(path.Length)));
                if (File.Exists(file))
                {
                    byte[] content = File.ReadAllBytes(file);
                    response.ContentType = "application/octet-stream";
                    response.ContentLength64 = content.Length;
                    if (context.Request.HttpMethod != "HEAD")
                        response.OutputStream.Write(content, 0, content.Length);
                }
                else
                {
                    response.StatusCode = 404;
                }
                response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
