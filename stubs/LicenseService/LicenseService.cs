// Stand-in for the licence server, which can't be had here: it answers the SOAP 1.1 calls of
// IJalleNexLicenseService, always refuses a licence with a fault, and writes each error reported to its log.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

public class LicenseService
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    readonly HttpListener listener = new HttpListener();
    readonly TextWriter log;

    public LicenseService(string prefix, TextWriter log)
    {
        listener.Prefixes.Add(prefix);
        this.log = log;
    }

    public void Start()
    {
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try { context = listener.GetContext(); }
            catch (Exception) when (!listener.IsListening) { return; }
            Answer(context);
        }
    }

    void Answer(HttpListenerContext context)
    {
        string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
        string operation = action.Substring(action.LastIndexOf('/') + 1);
        XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
        string values = string.Join(", ", request.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
        XElement answer;
        if (operation == "ErrorLog")
        {
            log.WriteLine("ErrorLog " + values);
            answer = new XElement(request.Name + "Response");
        }
        else
        {
            context.Response.StatusCode = 500;
            answer = new XElement(Soap + "Fault",
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", operation + " refused: no licence for " + values));
        }
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", answer));
        byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8733/LicenseService/";
        new LicenseService(prefix, Console.Out).Start();
        Console.WriteLine("Licence server stand-in listening on " + prefix + " (Ctrl+C stops it)");
        Thread.Sleep(Timeout.Infinite);
    }
}
