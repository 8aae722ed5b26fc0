// Stand-in for the hotel back end's web services: a small SOAP 1.1 server (document/literal,
// namespace http://tempuri.org/) that answers every operation the BLL calls from its own store.
// Start: mono HotelServer.exe [http://127.0.0.1:PORT/] [database file]
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace HotelServer
{
    public partial class Server : IDisposable
    {
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<Call, object>> handlers = new Dictionary<string, Func<Call, object>>();
        private Thread loop;

        public Store Store { get; private set; }

        public Server(string prefix, string dbFile = null)
        {
            Store = new Store(dbFile);
            listener.Prefixes.Add(prefix);
            RegisterSystemService();
            RegisterPhoneSwitch();
            RegisterMain();
            RegisterHotelSet();
            RegisterHotelSetChannelStaffPricesAndLogin();
            RegisterOrderManagement();
            RegisterCheckOutManagement();
            RegisterConsumptionManagement();
            RegisterOtherManagement();
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            using (Server server = new Server(prefix, args.Length > 1 ? args[1] : null))
            {
                server.Start();
                Console.WriteLine("Hotel back-end stand-in listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>Registers the handler of one operation, named "Service.Operation".</summary>
        private void On(string name, Func<Call, object> handler)
        {
            handlers[name] = handler;
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Serve) { IsBackground = true };
            loop.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
            Store.Dispose();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception) { }
                finally { ctx.Response.Close(); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST")
            {
                Write(ctx.Response, 200, "text/plain", "Hotel back-end stand-in");
                return;
            }
            string service = Path.GetFileNameWithoutExtension(ctx.Request.Url.AbsolutePath);
            XElement op;
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                op = XDocument.Parse(reader.ReadToEnd()).Root.Element(XName.Get("Body", SoapNs)).Elements().First();
            // This stub picks the operation from the name of the first body element and ignores
            // the SOAPAction header, which an ASMX service routes on by default.
            string name = service + "." + op.Name.LocalName;
            try
            {
                Func<Call, object> handler;
                if (!handlers.TryGetValue(name, out handler))
                    throw new InvalidOperationException("Unknown operation " + name);
                object result = handler(new Call(op));
                Write(ctx.Response, 200, "text/xml; charset=utf-8", Envelope(op.Name.LocalName, result));
            }
            catch (Exception ex)
            {
                Write(ctx.Response, 500, "text/xml; charset=utf-8", Fault(ex.Message));
            }
        }

        private static void Write(HttpListenerResponse response, int status, string type, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static string Envelope(string operation, object result)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(operation + "Response", Tempuri.NamespaceName);
                if (result != null)
                {
                    w.WriteStartElement(operation + "Result", Tempuri.NamespaceName);
                    if (result is DataTable)
                        WriteTable(w, (DataTable)result);
                    else
                        w.WriteString(Text(result));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        private static void WriteTable(XmlWriter w, DataTable table)
        {
            if (string.IsNullOrEmpty(table.TableName)) table.TableName = "Table";
            // The table's own schema and diffgram, as XmlSerializer writes a DataTable.
            StringBuilder sb = new StringBuilder();
            using (XmlWriter inner = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(typeof(DataTable)).Serialize(inner, table);
            foreach (XElement part in XElement.Parse(sb.ToString()).Elements())
                part.WriteTo(w);
        }

        private static string Text(object result)
        {
            if (result is string) return (string)result;
            if (result is bool) return XmlConvert.ToString((bool)result);
            if (result is DateTime) return XmlConvert.ToString((DateTime)result, XmlDateTimeSerializationMode.Unspecified);
            return Convert.ToString(result, CultureInfo.InvariantCulture);
        }

        private static string Fault(string message)
        {
            return new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                new XElement(XName.Get("Body", SoapNs),
                    new XElement(XName.Get("Fault", SoapNs),
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting);
        }
    }

    /// <summary>The arguments of one call, read by element name; an absent element is null.</summary>
    public class Call
    {
        private readonly XElement op;

        public Call(XElement op)
        {
            this.op = op;
        }

        public string Text(string name)
        {
            XElement e = op.Element(XName.Get(name, "http://tempuri.org/"));
            return e == null ? null : e.Value;
        }

        public int Int(string name) { return int.Parse(Text(name), CultureInfo.InvariantCulture); }

        public long Long(string name) { return long.Parse(Text(name), CultureInfo.InvariantCulture); }

        public bool Bool(string name) { return XmlConvert.ToBoolean(Text(name)); }

        public decimal Decimal(string name) { return decimal.Parse(Text(name), CultureInfo.InvariantCulture); }

        public string[] Arr(string name)
        {
            XElement e = op.Element(XName.Get(name, "http://tempuri.org/"));
            return e == null ? null : e.Elements().Select(x => x.Value).ToArray();
        }

        /// <summary>A JSON argument read as a list of model rows; null stays null.</summary>
        public List<T> Rows<T>(string name)
        {
            string s = Text(name);
            return s == null ? null : JsonConvert.DeserializeObject<List<T>>(s);
        }

        public T One<T>(string name)
        {
            string s = Text(name);
            return s == null ? default(T) : JsonConvert.DeserializeObject<T>(s);
        }
    }
}
