// Stand-in for the document web service, which these machines can't reach: a small HTTP server on
// 127.0.0.1 that holds the documents of a file and answers docs.getList, docs.changeSettings,
// docs.getConversionStatus and docs.delete for one API key.
// Start: ScribdStub.exe <port> <api key> <documents file>
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace Scribd.Net.Stub
{
    public class StubServer
    {
        private HttpListener _listener = new HttpListener();
        private string _apiKey;
        private XmlDocument _documents = new XmlDocument();

        public static void Main(string[] args)
        {
            new StubServer(int.Parse(args[0]), args[1], args[2]).Start();
            Console.WriteLine(string.Format("Document service stand-in on http://127.0.0.1:{0}/api", args[0]));
            Thread.Sleep(Timeout.Infinite);
        }

        public StubServer(int port, string apiKey, string documentsFile)
        {
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _apiKey = apiKey;
            _documents.Load(documentsFile);
        }

        public void Start()
        {
            _listener.Start();
            Thread thread = new Thread(new ThreadStart(Serve));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = _listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(Answer(HttpUtility.ParseQueryString(body)));
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        private string Answer(NameValueCollection args)
        {
            if (args["api_key"] != _apiKey)
            {
                return Fail(401, "Invalid API key");
            }

            string method = args["method"];
            if (method == "docs.getList")
            {
                return Ok(_documents.DocumentElement.OuterXml);
            }

            XmlElement doc = Find(method == "docs.changeSettings" ? args["doc_ids"] : args["doc_id"]);
            if (doc == null)
            {
                return Fail(404, "Document not found");
            }

            switch (method)
            {
                case "docs.getConversionStatus":
                    return Ok(string.Format("<conversion_status>{0}</conversion_status>", doc["conversion_status"].InnerText));
                case "docs.changeSettings":
                    doc["access"].InnerText = args["access"];
                    doc["license"].InnerText = args["license"];
                    return Ok(string.Empty);
                case "docs.delete":
                    doc.ParentNode.RemoveChild(doc);
                    return Ok(string.Empty);
            }
            return Fail(400, "Unknown method");
        }

        private XmlElement Find(string docId)
        {
            foreach (XmlElement doc in _documents.DocumentElement.SelectNodes("result"))
            {
                if (doc["doc_id"].InnerText == docId)
                {
                    return doc;
                }
            }
            return null;
        }

        private static string Ok(string content)
        {
            return string.Format("<rsp stat=\"ok\">{0}</rsp>", content);
        }

        private static string Fail(int code, string message)
        {
            return string.Format("<rsp stat=\"fail\"><error code=\"{0}\" message=\"{1}\"/></rsp>", code, message);
        }
    }
}
