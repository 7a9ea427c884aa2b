// Stand-in for the back-end SOAP web services (.asmx) that the client programs call.
// SOAP 1.1 document/literal/wrapped over HttpListener: the body's first element names the web method,
// its children are the parameters by name, and the answer is <OpResponse><OpResult> in the request's namespace.
// Each service is a class marked [Asmx(path)] whose public methods are the web methods.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Backend
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AsmxAttribute : Attribute
    {
        public string Path;
        public AsmxAttribute(string path) { Path = path; }
    }

    public static class Server
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<string, object> services = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        // Backend.exe [port] [data file]; defaults: BACKEND_PORT or 8090, BACKEND_DATA or data.xml beside the exe.
        public static int Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : (Environment.GetEnvironmentVariable("BACKEND_PORT") ?? "8090");
            string data = args.Length > 1 ? args[1] : (Environment.GetEnvironmentVariable("BACKEND_DATA")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            Db db = new Db(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed"), data);
            foreach (Type t in typeof(Server).Assembly.GetTypes())
            {
                AsmxAttribute a = (AsmxAttribute)Attribute.GetCustomAttribute(t, typeof(AsmxAttribute));
                if (a != null) services[a.Path] = Activator.CreateInstance(t, db);
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("backend listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception e) { Console.WriteLine(e); }
                finally { ctx.Response.Close(); }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            object service;
            if (!services.TryGetValue(ctx.Request.Url.AbsolutePath, out service))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            XmlDocument doc = new XmlDocument();
            // Every request, GET included, is parsed as a SOAP envelope, so there is no ?wsdl
            // description or test page as ASP.NET web services give.
            doc.Load(ctx.Request.InputStream);
            XmlNamespaceManager nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("soap", SoapNs);
            XmlElement op = (XmlElement)doc.SelectSingleNode("/soap:Envelope/soap:Body/*", nm);
            string body;
            try
            {
                object result = Invoke(service, op);
                StringBuilder sb = new StringBuilder();
                using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    w.WriteStartElement(op.LocalName + "Response", op.NamespaceURI);
                    if (result != null)
                    {
                        w.WriteStartElement(op.LocalName + "Result", op.NamespaceURI);
                        WriteValue(w, result, op.NamespaceURI);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                body = sb.ToString();
                ctx.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException) e = e.InnerException;
                Console.WriteLine(op.LocalName + ": " + e);
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(e.Message) + "</faultstring></soap:Fault>";
                ctx.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs
                + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static string SecurityElementEscape(string s) { return System.Security.SecurityElement.Escape(s ?? ""); }

        static object Invoke(object service, XmlElement op)
        {
            // The web method is picked by element name alone, taking the first match, and the
            // SOAPAction header is never read, whereas ASP.NET web services route by SOAPAction by
            // default and tell overloads apart by MessageName.
            MethodInfo m = service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(x => x.Name == op.LocalName);
            if (m == null) throw new InvalidOperationException("unknown web method " + op.LocalName);
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                XmlElement e = op.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == ps[i].Name);
                args[i] = ReadValue(e, ps[i].ParameterType);
            }
            return m.Invoke(service, args);
        }

        static object ReadValue(XmlElement e, Type t)
        {
            if (t == typeof(string)) return e == null ? null : e.InnerText;
            if (t == typeof(string[]))
                return e == null ? new string[0] : e.ChildNodes.OfType<XmlElement>().Select(x => x.InnerText).ToArray();
            if (t == typeof(byte[])) return e == null ? new byte[0] : Convert.FromBase64String(e.InnerText);
            if (e == null || e.InnerText == "") return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(DateTime)) return XmlConvert.ToDateTime(e.InnerText, XmlDateTimeSerializationMode.RoundtripKind);
            if (t == typeof(bool)) return XmlConvert.ToBoolean(e.InnerText);
            return Convert.ChangeType(e.InnerText, t, System.Globalization.CultureInfo.InvariantCulture);
        }

        static void WriteValue(XmlWriter w, object v, string ns)
        {
            DataSet ds = v as DataSet;
            if (ds != null) { ((IXmlSerializable)ds).WriteXml(w); return; }
            string[] arr = v as string[];
            if (arr != null)
            {
                foreach (string s in arr) w.WriteElementString("string", ns, s);
                return;
            }
            byte[] bytes = v as byte[];
            if (bytes != null) { w.WriteString(Convert.ToBase64String(bytes)); return; }
            if (v is bool) { w.WriteString(XmlConvert.ToString((bool)v)); return; }
            if (v is DateTime) { w.WriteString(XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind)); return; }
            w.WriteString(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
