using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using GalsaDex.Service_License.Controllers;
using Xunit;

public class LicenseServiceClientTests : IDisposable
{
    /// <summary>
    /// Passed to the server as its log, so the ErrorLog test can read what the server wrote.
    /// </summary>
    readonly StringWriter log = new StringWriter();
    readonly LicenseService service;
    readonly JalleNexLicenseServiceClient client;

    public LicenseServiceClientTests()
    {
        // Port 0 makes the OS choose an unused port. The socket is stopped at once so the
        // HttpListener can bind that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string address = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/LicenseService/";
        free.Stop();
        service = new LicenseService(address, log);
        service.Start();
        client = new JalleNexLicenseServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
    }

    public void Dispose()
    {
        // The client is aborted before the server stops.
        client.Abort();
        service.Stop();
    }

    [Fact]
    public void LicenseRequestIsRefusedNamingTheValuesSent()
    {
        var fault = Assert.Throws<FaultException>(() => client.getLicenseV2(42, "machine-7"));
        Assert.Contains("getLicenseV2", fault.Message);
        // The server lists the request's child elements as name=value, in order, so this expects
        // the parameters to be sent as serial and input.
        Assert.Contains("serial=42, input=machine-7", fault.Message);
    }

    [Fact]
    public async Task TaskReturningLicenseRequestIsRefusedNamingTheValueSent()
    {
        // Uses the task-returning proxy method; the fault surfaces when the task is awaited.
        var fault = await Assert.ThrowsAsync<FaultException>(() => client.getLicenseV5Async(77));
        Assert.Contains("getLicenseV5 refused", fault.Message);
        Assert.Contains("serial=77", fault.Message);
    }

    [Fact]
    public void ReportedErrorReachesTheServiceLog()
    {
        client.ErrorLog(42, "disk full");
        // The server writes "ErrorLog " followed by the sent values, so the serial and error text
        // appear together.
        Assert.Contains("serial=42, error=disk full", log.ToString());
    }
}
