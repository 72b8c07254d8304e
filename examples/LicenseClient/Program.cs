/*
 * Command-line client that sends the serial, the input or both to each of seven licence operations
 * in turn. It prints either each answer or the fault message, then reports the third argument
 * through ErrorLog and closes the proxy.
 */
using System;
using System.ServiceModel;
using GalsaDex.Service_License.Controllers;

static class Program
{
    static void Main(string[] args)
    {
        // All three arguments are required; with any other count nothing is sent.
        if (args.Length != 3)
        {
            Console.WriteLine("usage: LicenseClient.exe SERIAL INPUT ERROR");
            return;
        }
        // A non-numeric serial makes int.Parse throw before the client is created.
        int serial = int.Parse(args[0]);
        string input = args[1];
        var client = new JalleNexLicenseServiceClient();
        Call("getLicense", () => client.getLicense(input));
        Call("getLicenseV2", () => client.getLicenseV2(serial, input));
        Call("getLicenseV2ByKeyInfoV2", () => client.getLicenseV2ByKeyInfoV2(serial, input));
        Call("getLicenseV3", () => client.getLicenseV3(input));
        Call("getLicenseV2ByFingerprint", () => client.getLicenseV2ByFingerprint(input));
        Call("getLicenseV4", () => client.getLicenseV4(serial));
        Call("getLicenseV5", () => client.getLicenseV5(serial));
        // Runs only if none of the seven calls threw anything other than a FaultException.
        client.ErrorLog(serial, args[2]);
        Console.WriteLine("ErrorLog: reported \"" + args[2] + "\" for serial " + serial);
        client.Close();
    }

    /// <summary>
    /// Only faults are caught here. Any other exception from the call ends Main, skipping ErrorLog
    /// and Close.
    /// </summary>
    static void Call(string operation, Func<string> call)
    {
        try
        {
            Console.WriteLine(operation + ": " + call());
        }
        catch (FaultException fault)
        {
            Console.WriteLine(operation + ": " + fault.Message);
        }
    }
}
