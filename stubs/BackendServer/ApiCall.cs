// Stand-in for the brand's API server: one request as a route handler sees it, and the reply it
// gives (JSON with Newtonsoft's default settings, raw bytes, or an error text).
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace BackendServer
{
    public class ApiCall
    {
        public ApiCall(HttpListenerRequest request, Dictionary<string, string> pathValues)
        {
            Request = request;
            PathValues = pathValues;
        }

        public HttpListenerRequest Request { get; }

        /// <summary>The {name} segments of the route, unescaped.</summary>
        public Dictionary<string, string> PathValues { get; }

        /// <summary>The owner of the access token sent, or null.</summary>
        public UserAccount User { get; set; }

        public string Header(string name)
        {
            return Request.Headers[name];
        }

        /// <summary>The store named in the StoreName header (a restaurant's NormalizedName), or empty.</summary>
        public string StoreName
        {
            get { return Header("StoreName") ?? string.Empty; }
        }

        /// <summary>The JSON body read as T.</summary>
        public T Body<T>()
        {
            using (var reader = new StreamReader(Request.InputStream, Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }

    public class Reply
    {
        private HttpStatusCode status;
        private string contentType;
        private byte[] body;

        public static Reply Json(object value)
        {
            return new Reply { status = HttpStatusCode.OK, contentType = "application/json; charset=utf-8", body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };
        }

        public static Reply Bytes(byte[] data)
        {
            return new Reply { status = HttpStatusCode.OK, contentType = "application/octet-stream", body = data };
        }

        /// <summary>200 with an empty body.</summary>
        public static Reply Ok()
        {
            return new Reply { status = HttpStatusCode.OK, body = new byte[0] };
        }

        /// <summary>The status with the message as plain text, which the client shows as its error.</summary>
        public static Reply Error(HttpStatusCode status, string message)
        {
            return new Reply { status = status, contentType = "text/plain; charset=utf-8", body = Encoding.UTF8.GetBytes(message) };
        }

        public void Write(HttpListenerResponse response)
        {
            response.StatusCode = (int)status;
            if (contentType != null)
            {
                response.ContentType = contentType;
            }

            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
