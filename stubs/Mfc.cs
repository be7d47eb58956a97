// Stand-in for MFC and the native interop windows: runtime classes and message maps are stable
// blocks of native memory, one per class; the MFC exceptions become their managed counterparts.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly Dictionary<string, IntPtr> classBlocks = new Dictionary<string, IntPtr>();

    /// <summary>
    /// Blocks are keyed by the calling member's name, so each getter gets its own 8-byte block,
    /// made on its first call and returned again after that; MFC's CRuntimeClass and AFX_MSGMAP are
    /// static structures that carry class data, base links and message entries, which these blocks
    /// do not.
    /// </summary>
    private static void* ClassBlock([CallerMemberName] string owner = "")
    {
        lock (classBlocks)
        {
            if (!classBlocks.TryGetValue(owner, out IntPtr block))
            {
                classBlocks[owner] = block = (IntPtr)@new(8);
            }
            return (void*)block;
        }
    }

    internal static unsafe partial CRuntimeClass* GetDefaultRuntimeClass() => (CRuntimeClass*)ClassBlock();
    internal static CRuntimeClass* GetBaseRuntimeClass() => (CRuntimeClass*)ClassBlock();

    internal static AFX_MSGMAP* GetInteropWndThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetCameraStillOptionsThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetCameraVideoOptionsThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetMicrophoneOptionsThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetBarCodeOptionsThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetSignatureOptionsThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetDotControlSetupThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetEARNewPasswordThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetEAROpenThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetHostedTagAlertThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetLayoutBuilderThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetChangeFolderThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetUploadThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetRefreshObjectDlgThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetThemePickerThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetStyleNameDialogThisMessageMap() => (AFX_MSGMAP*)ClassBlock();

    internal static partial void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static partial void AfxThrowOleException(int sc)
    {
        throw new COMException(null, sc);
    }

    internal static long GetInteropWindowId(InteropWindow* window)
    {
        return *(long*)window;
    }

    internal static void EnableManageLayouts(ManageLayoutsWindow* window, bool canInteract)
    {
        *(bool*)window = canInteract;
    }
}
