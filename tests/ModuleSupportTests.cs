/*
 * The first test checks that ModuleLoadExceptionHandlerException's text shows its own message and
 * both the primary and the nested exception. It also checks that a BinaryFormatter round trip
 * keeps both. The second test registers a handler through ModuleUninitializer inside a child
 * AppDomain and checks that the handler runs only when that domain is unloaded.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using g;
using Xunit;

public class ModuleSupportTests
{
    [Fact]
    public void HandlerExceptionShowsAllThreeSectionsAndKeepsNestedAfterSerialization()
    {
        var exception = new ModuleLoadExceptionHandlerException("load failed", new InvalidOperationException("primary"), new ArgumentException("nested"));

        string text = exception.ToString();
        Assert.Contains(typeof(ModuleLoadExceptionHandlerException) + ": load failed", text);
        // The [^\n]* allows text, such as a namespace, before the type name on the line after each
        // section header.
        Assert.Matches(@"Start of primary exception ---\n[^\n]*InvalidOperationException: primary", text);
        Assert.Matches(@"Start of nested exception ---\n[^\n]*ArgumentException: nested", text);

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, exception);
        stream.Position = 0;
        var copy = (ModuleLoadExceptionHandlerException)formatter.Deserialize(stream);
        Assert.Equal("nested", copy.NestedException.Message);
        // The constructor's second argument becomes InnerException and the third becomes
        // NestedException.
        Assert.Equal("primary", copy.InnerException.Message);
    }

    [Fact]
    public void HandlerAddedInChildDomainRunsWhenDomainIsUnloaded()
    {
        // Environment variables are process-wide, shared by every AppDomain, so the child can
        // signal the test through one. Clearing it first removes a value left by an earlier run.
        Environment.SetEnvironmentVariable("GALSADEX_UNLOADED", null);
        AppDomain child = AppDomain.CreateDomain("module-support", null, AppDomain.CurrentDomain.SetupInformation);
        // DoCallBack runs the static method inside the child, so the handler is registered in that
        // domain.
        child.DoCallBack(AddUnloadHandler);
        // The variable is still unset, which shows that registering the handler doesn't run it.
        Assert.Null(Environment.GetEnvironmentVariable("GALSADEX_UNLOADED"));

        AppDomain.Unload(child);

        Assert.Equal("module-support", Environment.GetEnvironmentVariable("GALSADEX_UNLOADED"));
    }

    static void AddUnloadHandler()
    {
        // FriendlyName is read when the handler runs, so the stored value shows which domain ran
        // it.
        ModuleUninitializer._ModuleUninitializer.AddHandler((sender, e) =>
            Environment.SetEnvironmentVariable("GALSADEX_UNLOADED", AppDomain.CurrentDomain.FriendlyName));
    }
}
