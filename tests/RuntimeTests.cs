/*
 * Checks the process-wide settings helpers and small conversions: language IDs mapped to thread
 * cultures, the TLS protocol set, the app-services object in FMWindow.appKeyGetter, exit-handler
 * registration, HRESULTs turned into exceptions, and reading a null-terminated UTF-16 string.
 */
using System;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

public unsafe class RuntimeTests
{
    private static (string, string) CulturesAfter(int langID)
    {
        // Both cultures are saved and then restored in finally, so a language set here does not
        // leak into later tests on this thread.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
        try
        {
            Module1.ApplyLanguageCulture(langID);
            return (Thread.CurrentThread.CurrentCulture.Name, Thread.CurrentThread.CurrentUICulture.Name);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }

    [Fact]
    public void LanguageIdSetsBothCultures()
    {
        // Per these asserts, 7 gives German and 2052 Simplified Chinese for both the formatting
        // culture and the UI culture.
        Assert.Equal(("de", "de"), CulturesAfter(7));
        Assert.Equal(("zh-Hans", "zh-Hans"), CulturesAfter(2052));
    }

    [Fact]
    public void UnknownLanguageIdFallsBackToEnglish()
    {
        Assert.Equal(("en", "en"), CulturesAfter(9));
    }

    [Fact]
    public void SecureProtocolsAreTls10To13()
    {
        Module1.EnableSecureProtocols();
        Assert.Equal(SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13,
            ServicePointManager.SecurityProtocol);
    }

    [Fact]
    public void AppServicesAreHandedToEveryWindow()
    {
        long services = 0;
        Module1.SetInteropAppServices((CAppServices*)&services);
        object first = WindowsUI.FMWindow.appKeyGetter;
        // Each call stores a new InteropAppServices, so the second object is not the first even
        // for the same pointer.
        Module1.SetInteropAppServices((CAppServices*)&services);
        Assert.IsType<InteropAppServices>(WindowsUI.FMWindow.appKeyGetter);
        Assert.NotSame(first, WindowsUI.FMWindow.appKeyGetter);
    }

    [Fact]
    public void ExitHandlersRegister()
    {
        Assert.Null(Record.Exception(() => { Module1.RegisterExitHandler(); Module1.RegisterExitHandler2(); }));
    }

    [Fact]
    public void FailingHResultThrowsComExceptionWithItsCode()
    {
        var e = Assert.Throws<COMException>(() => Module1.ThrowIfFailed(unchecked((int)0x80004005)));
        Assert.Equal(unchecked((int)0x80004005), e.ErrorCode);
    }

    [Fact]
    public void OutOfMemoryHResultThrowsOutOfMemoryException()
    {
        // This code gives OutOfMemoryException rather than a COMException.
        Assert.Throws<OutOfMemoryException>(() => Module1.ThrowIfFailed(unchecked((int)0x8007000E)));
    }

    [Fact]
    public void NullTerminatedUtf16IsRead()
    {
        fixed (char* text = "Layout 1")
        {
            var utf16 = (ushort*)text;
            Assert.Equal("Layout 1", Module1.ReadNullTerminatedString(&utf16));
        }
        // A null pointer yields null, not an empty string.
        ushort* none = null;
        Assert.Null(Module1.ReadNullTerminatedString(&none));
    }
}
