// Stand-in for the vendor's resume-parsing web service, where the trial ("demo") key is checked.
// That check is a licence check and stays in force: this stand-in knows no valid key, parses
// nothing, and answers every SOAP ParseResumeBinary request with the service's refusal.
// Usage: mono ParserService.exe PORT   (listens on localhost, the address App.config's webservice names)
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace ParserService
{
    public static class Program
    {
        private const string Refusal = "<error>Invalid key,Please check the key you are parsing</error>";

        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Parse service stand-in listening on port " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                {
                    request = reader.ReadToEnd();
                }
                if (request.Contains("<ParseResumeBinary") && request.Contains("<key>"))
                {
                    Answer(context.Response, 200, "<?xml version='1.0' encoding='utf-8'?>"
                        + "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body>"
                        + "<ParseResumeBinaryResponse xmlns='http://tempuri.org/'><ParseResumeBinaryResult>"
                        + SecurityElement.Escape(Refusal)
                        + "</ParseResumeBinaryResult></ParseResumeBinaryResponse></soap:Body></soap:Envelope>");
                }
                else
                {
                    Answer(context.Response, 400, "");
                }
            }
        }

        private static void Answer(HttpListenerResponse response, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
