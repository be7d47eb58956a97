/*
 * Checks the MFC-facing window helpers: runtime class and message map getters, the native model
 * getters on a null window, the window id read from a window's first word, the update dispatch
 * that enables the Manage Layouts window, and the dialog-code message handler.
 */
using System;
using System.Linq;
using Xunit;

public unsafe class WindowTests
{
    [Fact]
    public void WindowsDescribeThemselvesToMfc()
    {
        // All 15 dialog runtime classes must be one and the same pointer, which differs from the
        // InteropWnd class; that one equals the default runtime class.
        var derived = new[]
        {
            (IntPtr)Module1.GetCameraStillOptionsRuntimeClass(), (IntPtr)Module1.GetCameraVideoOptionsRuntimeClass(),
            (IntPtr)Module1.GetMicrophoneOptionsRuntimeClass(), (IntPtr)Module1.GetBarCodeOptionsRuntimeClass(),
            (IntPtr)Module1.GetSignatureOptionsRuntimeClass(), (IntPtr)Module1.GetDotControlSetupRuntimeClass(),
            (IntPtr)Module1.GetEARNewPasswordRuntimeClass(), (IntPtr)Module1.GetEAROpenRuntimeClass(),
            (IntPtr)Module1.GetHostedTagAlertRuntimeClass(), (IntPtr)Module1.GetLayoutBuilderRuntimeClass(), (IntPtr)Module1.GetChangeFolderRuntimeClass(),
            (IntPtr)Module1.GetUploadRuntimeClass(), (IntPtr)Module1.GetRefreshObjectDlgRuntimeClass(),
            (IntPtr)Module1.GetThemePickerRuntimeClass(), (IntPtr)Module1.GetStyleNameDialogRuntimeClass(),
        };
        Assert.Single(derived.Distinct());
        Assert.Equal((IntPtr)Module1.GetDefaultRuntimeClass(), (IntPtr)Module1.GetInteropWndRuntimeClass());
        Assert.NotEqual(derived[0], (IntPtr)Module1.GetInteropWndRuntimeClass());

        // Built twice to check that each of the 16 maps is its own non-null pointer and that a
        // second call returns the same pointers in the same order.
        Func<IntPtr[]> messageMaps = () => new[]
        {
            (IntPtr)Module1.GetCameraStillOptionsMessageMap(null), (IntPtr)Module1.GetCameraVideoOptionsMessageMap(null),
            (IntPtr)Module1.GetMicrophoneOptionsMessageMap(null), (IntPtr)Module1.GetBarCodeOptionsMessageMap(null),
            (IntPtr)Module1.GetSignatureOptionsMessageMap(null), (IntPtr)Module1.GetDotControlSetupMessageMap(null),
            (IntPtr)Module1.GetEARNewPasswordMessageMap(null), (IntPtr)Module1.GetEAROpenMessageMap(null),
            (IntPtr)Module1.GetHostedTagAlertMessageMap(null), (IntPtr)Module1.GetInteropWndMessageMap(null),
            (IntPtr)Module1.GetLayoutBuilderMessageMap((LayoutBuilderWnd*)null), (IntPtr)Module1.GetChangeFolderMessageMap((ChangeFolderWnd*)null),
            (IntPtr)Module1.GetUploadMessageMap(null), (IntPtr)Module1.GetRefreshObjectDlgMessageMap(null),
            (IntPtr)Module1.GetThemePickerMessageMap(null), (IntPtr)Module1.GetStyleNameDialogMessageMap(null),
        };
        IntPtr[] maps = messageMaps();
        Assert.Equal(16, maps.Distinct().Count());
        Assert.DoesNotContain(IntPtr.Zero, maps);
        Assert.Equal(maps, messageMaps());

        // With a null window, each of these eight getters must give null.
        Assert.True(Module1.GetCameraStillOptionsNativeWrapper(null) == null && Module1.GetDotControlSetupNativeWrapper(null) == null
            && Module1.GetEARNewPasswordNativeModel(null) == null && Module1.GetHostedTagAlertNativeSetter(null) == null
            && Module1.GetUploadNativeModel(null) == null && Module1.GetOAuthLoginModel(null) == null
            && Module1.GetNullServerFolderModel(null) == null && Module1.GetNullNativeEventHandler(null) == null);
        // Even on a null window, the interop query answers false and the scripting one answers
        // true.
        Assert.False(Module1.InteropWindowNeverHandled(null));
        Assert.True(Module1.IsScriptingInteropHandled(null));
    }

    [Fact]
    public void InteropWindowIdIsReadFromTheWindow()
    {
        // 0x1234 (4660) sits in the window's first word, and all three getters must return it
        // unchanged.
        long window = 0x1234;
        Assert.Equal(0x1234, Module1.GetInteropWindowHandle((LicenseEntryUpgradeInteropWindow*)&window));
        Assert.Equal(0x1234, Module1.GetScriptingInteropWindowId((ScriptingInteropWindow*)&window));
        Assert.Equal(0x1234, Module1.GetCalcInteropKey((CalcInteropWindow*)&window));
    }

    [Fact]
    public void UpdateKind11SetsWhetherTheLayoutsWindowIsEnabled()
    {
        long window = 0;
        // Kind 11 writes the flag into the window's first byte: true makes the long 1, and false
        // sets it back to 0.
        Module1.DispatchWindowUpdate((ManageLayoutsWindow*)&window, 11, true);
        Assert.Equal(1, window);
        Module1.DispatchWindowUpdate((ManageLayoutsWindow*)&window, 11, false);
        Assert.Equal(0, window);
    }

    [Fact]
    public void OtherUpdateKindsChangeNothing()
    {
        long window = 0;
        // Kind 10, although passed true, must leave the window's memory untouched.
        Module1.DispatchWindowUpdate((ManageLayoutsWindow*)&window, 10, true);
        Assert.Equal(0, window);
    }

    [Fact]
    public void DialogCodeMessageIsConsumed()
    {
        bool handled = false;
        // Message 135 comes back as the result and marks the message handled.
        Assert.Equal((IntPtr)135, Module1.HandleDialogCodeMessage(IntPtr.Zero, 135, IntPtr.Zero, IntPtr.Zero, ref handled));
        Assert.True(handled);
    }

    [Fact]
    public void OtherMessagesLeaveHandledAlone()
    {
        // alreadyHandled starts true to show that unhandled messages leave the flag as it was
        // instead of clearing it.
        bool handled = false, alreadyHandled = true;
        Assert.Equal(IntPtr.Zero, Module1.HandleDialogCodeMessage(IntPtr.Zero, 136, IntPtr.Zero, IntPtr.Zero, ref handled));
        Assert.Equal(IntPtr.Zero, Module1.HandleDialogCodeMessage(IntPtr.Zero, 0, IntPtr.Zero, IntPtr.Zero, ref alreadyHandled));
        Assert.False(handled);
        Assert.True(alreadyHandled);
    }
}
