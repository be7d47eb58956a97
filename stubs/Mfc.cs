// Stand-in for MFC and the native interop windows: runtime classes and message maps are stable
// blocks of native memory, one per class; the MFC exceptions become their managed counterparts.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly Dictionary<string, IntPtr> classBlocks = new Dictionary<string, IntPtr>();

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

    internal static AFX_MSGMAP* jrt() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jje() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jjm() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jju() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jkc() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jkk() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jly() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jmn() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jnb() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jpa() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jwg() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* jex() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetUploadThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetRefreshObjectDlgThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetThemePickerThisMessageMap() => (AFX_MSGMAP*)ClassBlock();
    internal static AFX_MSGMAP* GetStyleNameDialogThisMessageMap() => (AFX_MSGMAP*)ClassBlock();

    internal static partial void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static partial void AfxThrowOleException(int p0)
    {
        throw new COMException(null, p0);
    }

    internal static long GetInteropWindowId(InteropWindow* A_0)
    {
        return *(long*)A_0;
    }

    internal static void kcf(ManageLayoutsWindow* A_0, bool canInteract)
    {
        *(bool*)A_0 = canInteract;
    }
}
