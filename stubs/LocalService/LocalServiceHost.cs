// Stand-in for the product's local service (a server that commands bells, gates, lights and audio
// devices and licenses the stations): this file is its SOAP 1.1 endpoint over HTTP on 127.0.0.1,
// the way the client's BasicHttpBinding with MTOM speaks to it. It finds the envelope in the
// request body, dispatches on the SOAPAction header to the method of LocalService with the operation's name,
// (de)serializes with the project's own data contracts, and answers as a multipart/related MTOM
// message.
// Run: mono LocalService.exe <port> [clock offset in seconds]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using QuaviNex.ZenrarenMemLocalServiceProxy;

namespace QuaviNex.Stubs
{
    public class LocalServiceHost
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";
        readonly HttpListener listener = new HttpListener();

        /// <summary>The operations' state and answers.</summary>
        public readonly LocalService Service = new LocalService();

        public LocalServiceHost(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            // Only the text after the last slash picks the operation, so any action that ends in
            // its name reaches it; WCF matches the whole action.
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            byte[] reply;
            try
            {
                reply = Encoding.UTF8.GetBytes(Envelope(w => Invoke(operation, Request(body), w)));
            }
            catch (Exception e)
            {
                Exception cause = e is TargetInvocationException ? e.InnerException : e;
                reply = Encoding.UTF8.GetBytes(Envelope(w =>
                {
                    w.WriteStartElement("s", "Fault", Soap);
                    w.WriteElementString("faultcode", "s:Server");
                    // The exception's own message goes to the client, where WCF by default sends a
                    // general text unless exception details are switched on.
                    w.WriteElementString("faultstring", cause.Message);
                    w.WriteEndElement();
                }));
                context.Response.StatusCode = 500;
            }
            string boundary = "uuid:" + Guid.NewGuid();
            string start = "<http://tempuri.org/0>";
            context.Response.ContentType = "multipart/related; type=\"application/xop+xml\"; start=\"" + start + "\"; boundary=\"" + boundary + "\"; start-info=\"text/xml\"";
            byte[] head = Encoding.ASCII.GetBytes("--" + boundary + "\r\nContent-ID: " + start + "\r\nContent-Transfer-Encoding: 8bit\r\nContent-Type: application/xop+xml;charset=utf-8;type=\"text/xml\"\r\n\r\n");
            byte[] tail = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            byte[] all = head.Concat(reply).Concat(tail).ToArray();
            context.Response.OutputStream.Write(all, 0, all.Length);
            context.Response.Close();
        }

        /// <summary>The operation's wrapper element from the envelope in the request body.</summary>
        static XmlElement Request(string body)
        {
            // Only the XML inside the envelope is read: a value that the MTOM message keeps in
            // another part behind an xop:Include is not resolved, as WCF would resolve it.
            Match envelope = Regex.Match(body, "<([\\w]+:)?Envelope[\\s>].*</([\\w]+:)?Envelope>", RegexOptions.Singleline);
            XmlDocument document = new XmlDocument();
            document.LoadXml(envelope.Value);
            XmlElement soapBody = (XmlElement)document.GetElementsByTagName("Body", Soap)[0];
            return soapBody.ChildNodes.OfType<XmlElement>().First();
        }

        void Invoke(string operation, XmlElement request, XmlWriter writer)
        {
            // An unknown operation leaves contract null and ends in a server fault, not the
            // action-not-supported fault that WCF sends.
            MethodInfo contract = typeof(ILocalService).GetMethod(operation);
            ParameterInfo[] parameters = contract.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                XmlElement element = request[parameters[i].Name, Tempuri];
                values[i] = element != null && !parameters[i].IsOut
                    ? Serializer(type, parameters[i].Name).ReadObject(new XmlNodeReader(element))
                    : (type.IsValueType ? Activator.CreateInstance(type) : null);
            }
            object result = typeof(LocalService).GetMethod(operation).Invoke(Service, values);

            writer.WriteStartElement(operation + "Response", Tempuri);
            if (contract.ReturnType != typeof(void))
                Serializer(contract.ReturnType, operation + "Result").WriteObject(writer, result);
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType.IsByRef)
                    Serializer(parameters[i].ParameterType.GetElementType(), parameters[i].Name).WriteObject(writer, values[i]);
            writer.WriteEndElement();
        }

        static DataContractSerializer Serializer(Type type, string name)
        {
            return new DataContractSerializer(type, name, Tempuri);
        }

        static string Envelope(Action<XmlWriter> writeBody)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", Soap);
                writer.WriteStartElement("s", "Body", Soap);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        static void Main(string[] args)
        {
            var host = new LocalServiceHost(int.Parse(args[0]));
            if (args.Length > 1)
                host.Service.ClockOffset = TimeSpan.FromSeconds(double.Parse(args[1]));
            host.Start();
            Console.WriteLine("local service stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
