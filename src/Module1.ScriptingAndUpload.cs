using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial void AfxThrowMemoryException();

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial void AfxThrowOleException(int p0);

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe QuickOpenWindowHandle* CopyQuickOpenWindowHandle(QuickOpenWindowHandle* a, QuickOpenWindowHandle* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        // Alloc makes a normal (strong) handle, so the target stays alive until this new handle is
        // freed, even after the source is freed. A null target copies as a fresh handle to null.
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    /// <summary>
    /// The slot stores the GCHandle as an 8-byte value. The explicit cast throws
    /// InvalidCastException if the handle holds another type, and a null target comes back as null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.DebugWorkspace GetDebugWorkspace(DebugWorkspaceHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.Scripting.DebugWorkspace)target.Target;
    }

    /// <summary>
    /// Same read as GetDebugWorkspace. Both return the object currently held by the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.DebugWorkspace GetDebugWorkspaceFromHandle(DebugWorkspaceHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.Scripting.DebugWorkspace)target.Target;
    }

    /// <summary>
    /// Set changes the target of the existing handle in place. The slot must already hold a live
    /// handle, from AllocateEmpty or a copy, and not a zeroed one. Otherwise setting the target
    /// throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DebugWorkspaceHandleSlot* SetDebugWorkspace(DebugWorkspaceHandleSlot* a, WindowsUI.Scripting.DebugWorkspace t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        // Every copy made earlier owns its own handle, so it keeps its old target and does not see
        // this change.
        target.Target = t;
        return a;
    }

    /// <summary>
    /// The handle is freed first, then the slot is zeroed. With a zero slot, a second Free or a
    /// later Get throws InvalidOperationException instead of touching a released handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDebugWorkspaceHandle(DebugWorkspaceHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        // Free releases the strong reference. After this the workspace can be collected unless
        // something else still refers to it.
        target.Free();
        * (long*) a = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe DebugWorkspaceHandleSlot* CopyDebugWorkspaceHandle(DebugWorkspaceHandleSlot* a, DebugWorkspaceHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    /// <summary>
    /// A handle to null is allocated up front so that Set can later install the object without
    /// changing the value stored in the slot. The slot reads back null until Set runs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DebugWorkspaceHandleSlot* AllocateEmptyDebugWorkspaceHandle(DebugWorkspaceHandleSlot* a)
    {
        // Each call allocates a new handle. Calling this on a slot that already holds one
        // overwrites it without freeing the old one.
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    internal static unsafe long GetScriptingInteropWindowId(ScriptingInteropWindow* a)
    {
        return GetInteropWindowId((InteropWindow*)a);
    }

    internal static unsafe void ReleaseScriptViewVector(Block24Slot15* a)
    {
        DestroyScriptViewVector(a);
    }

    internal static unsafe void ReleaseScriptNodeMaxSize(Block24Slot04* a)
    {
        DestroyScriptNodeMaxSize(a);
    }

    internal static unsafe void ReleaseScriptViewMaxSize(ScriptViewMaxSizeAllocator* a)
    {
        FreeScriptAllocatorBlock(a);
    }

    internal static unsafe void ReleaseScriptNodeVector(Block24Slot08* a)
    {
        DestroyScriptNodeVector(a);
    }

    internal static unsafe void ReleaseScriptViewVectorAlt(Block24Slot05* a)
    {
        DestroyScriptViewVectorAlt(a);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.EditWorkspace GetEditWorkspaceFromHandle(EditWorkspaceHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.Scripting.EditWorkspace)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditWorkspaceHandleSlot* SetEditWorkspace(EditWorkspaceHandleSlot* a, WindowsUI.Scripting.EditWorkspace t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe EditWorkspaceHandleSlot* AllocateEmptyEditWorkspaceHandle(EditWorkspaceHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    /// <summary>
    /// The elements are raw pointers with no destructor, so there is nothing to run. The objects
    /// they point to are not released by this call.
    /// </summary>
    internal static unsafe void DestroyScriptNodeRange(IScriptNode** _First, IScriptNode** _Last, ScriptNodeAllocator* _Al)
    {
    }

    /// <summary>
    /// Same as DestroyScriptNodeRange: the view pointers in the range are left untouched.
    /// </summary>
    internal static unsafe void DestroyScriptViewRange(IScriptView** _First, IScriptView** _Last, ScriptViewAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseScriptNodeBuffer(ScriptNodeBufferAllocator* a)
    {
        // A zero pointer means no block is held, so nothing is freed.
        ulong ptr = (ulong)( * (long*) a);
        if (ptr != 0ul)
        {
            FreeScriptAllocatorBlock(ptr);
        }
    }

    internal static unsafe ulong GetScriptViewMaxCount(ScriptViewMaxSizeAllocator* a)
    {
        // Must stay equal to the limit AllocateScriptViewArray checks for the same 8-byte
        // elements.
        return 2305843009213693951ul;
    }

    internal static unsafe ulong GetScriptNodeMaxCount(Block24Slot04* a)
    {
        // Must stay equal to the limit AllocateScriptNodeArray checks for the same 8-byte
        // elements.
        return 2305843009213693951ul;
    }

    internal static unsafe IScriptView** AllocateScriptViewArray(ScriptViewAllocator* a, ulong _Count)
    {
        // This is the largest count whose byte size still fits in 64 bits: (2^61 - 1) * 8 = 2^64 -
        // 8. The check comes before the multiply so the byte count cannot wrap to a small value.
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }

        ulong _Count_bytes = _Count * 8ul;
        void* ptr;
        // A zero count allocates nothing and returns null, so callers must accept null for an
        // empty array.
        if (_Count_bytes <= 0ul)
        {
            ptr = null;
        }
        else if (_Count_bytes >= 4096ul)
        {
            ptr = AllocateManuallyVectorAligned(_Count_bytes);
        }
        else
        {
            ptr = @new(_Count_bytes);
        }

        return (IScriptView**)ptr;
    }

    internal static unsafe ulong GetByteMaxCount(Block24Slot13* a)
    {
        return long.MaxValue;
    }

    internal static unsafe IScriptNode** AllocateScriptNodeArray(ScriptNodeAllocator* a, ulong _Count)
    {
        // Same limit and size split as AllocateScriptViewArray, since elements here are also
        // 8-byte pointers.
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }

        ulong _Count_bytes = _Count * 8ul;
        void* ptr;
        if (_Count_bytes <= 0ul)
        {
            ptr = null;
        }
        else if (_Count_bytes >= 4096ul)
        {
            ptr = AllocateManuallyVectorAligned(_Count_bytes);
        }
        else
        {
            ptr = @new(_Count_bytes);
        }

        return (IScriptNode**)ptr;
    }

    internal static unsafe short* AllocateCharBuffer(CharBufferAllocator* a, ulong _Count)
    {
        // Each element here is 2 bytes, so the limit is 2^63 - 1: (2^63 - 1) * 2 = 2^64 - 2, which
        // still fits in a ulong.
        if (_Count > long.MaxValue)
        {
            ThrowLengthError();
        }

        ulong _Count_bytes = _Count * 2ul;
        void* ptr;
        if (_Count_bytes <= 0ul)
        {
            ptr = null;
        }
        else if (_Count_bytes >= 4096ul)
        {
            ptr = AllocateManuallyVectorAligned(_Count_bytes);
        }
        else
        {
            ptr = @new(_Count_bytes);
        }

        return (short*)ptr;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreePreferencesHandle(PreferencesHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// The destination gets its own handle to the same Preferences object and must free it
    /// separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe PreferencesHandleSlot* CopyPreferencesHandle(PreferencesHandleSlot* a, PreferencesHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.Preferences GetPreferences(PreferencesHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.Scripting.Preferences)target.Target;
    }

    internal static unsafe void ReleasePreferencesAllocator(Block24Slot07* a)
    {
        DestroyPreferencesAllocator(a);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SelectConnectWorkflowUI GetSelectConnectWorkflowUI(SelectConnectWorkflowHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.SelectConnectWorkflowUI)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SelectConnectWorkflowUI GetSelectConnectWorkflowUIFromHandle(SelectConnectWorkflowHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.SelectConnectWorkflowUI)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe SelectConnectWorkflowHandleSlot* SetSelectConnectWorkflowUI(SelectConnectWorkflowHandleSlot* a, WindowsUI.SelectConnectWorkflowUI t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSelectConnectWorkflowHandle(SelectConnectWorkflowHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// The destination gets its own handle to the same workflow UI, so a Set on either slot does
    /// not affect the other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SelectConnectWorkflowHandleSlot* CopySelectConnectWorkflowHandle(SelectConnectWorkflowHandleSlot* a, SelectConnectWorkflowHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    internal static unsafe void SwapSelectConnectWorkflowModels(SelectConnectWorkflowModel** _Left, SelectConnectWorkflowModel** _Right)
    {
        // Only the two raw pointers are exchanged. Nothing is freed or copied, so whatever each
        // pointer refers to moves with it to the other slot.
        SelectConnectWorkflowModel* _Tmp = (SelectConnectWorkflowModel*)*(long**)_Left;
        *(long**)_Left = *(long**)_Right;
        *(long**)_Right = (long*)_Tmp;
    }

    internal static unsafe void ReleaseActionListener(ActionListenerHandle* a)
    {
        FreeUIntActionHandle((UIntActionHandle*)a);
    }

    internal static unsafe void ReleaseActionInstance(ActionInstanceHandle* a)
    {
        FreeBoolActionHandle((BoolActionHandle*)a);
    }

    internal static unsafe void ReleaseActionStrings(ActionStringsHandle* a)
    {
        // The strings holder is freed as an ActionStringsHandleSlot, which frees its GCHandle and
        // zeroes it.
        FreeActionStringsHandle((ActionStringsHandleSlot*)a);
    }

    internal static unsafe void ReleaseActionSink(ActionSinkHandle* a)
    {
        FreeActionHandle((ActionHandle*)a);
    }

    internal static unsafe void ReleaseActionSlotAllocator(ActionSlotAllocator* a)
    {
        DestroyActionSlotAllocator(a);
    }

    /// <summary>
    /// The slot holds a three-string Action. A null target returns null, so check before invoking.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Action<string, string, string> GetActionStringsCallback(ActionStringsHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::System.Action<string, string, string>)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeActionStringsHandle(ActionStringsHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// The destination gets its own handle to the same callback, so each must be freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ActionStringsHandleSlot* CopyActionStringsHandle(ActionStringsHandleSlot* a, ActionStringsHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    internal static unsafe StdIterator* GetActionCollectionNull(ActionCollectionAllocator* a, void* _Where)
    {
        return null;
    }

    internal static unsafe std.ActionCollectionIterator* GetActionCollectionNullAlt(ActionCollectionAllocatorAlt* a, void* _Where)
    {
        return null;
    }

    internal static unsafe StdIterator* GetActionNull(ActionAllocator* a, void* _Where)
    {
        return null;
    }

    internal static unsafe FindResult* GetActionListNull(ActionListAllocator* a, void* _Where)
    {
        return null;
    }

    internal static unsafe void ReleaseGuardBuffer(std.bc.__l2._Guard_type* a)
    {
        // A zero guard means there is nothing to release and the delete is skipped.
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            // The sized delete is told 16 bytes. That size must equal the size the guard block was
            // allocated with.
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.ba.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.ak.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.aq.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.at.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.al.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.bb.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe void ReleaseGuardBuffer(std.bd.__l2._Guard_type* a)
    {
        ulong x = (ulong)( * (long*) a);
        if (x != 0ul)
        {
            @delete((void*)x, 16);
        }
    }

    internal static unsafe IUploadNativeModel* GetUploadNativeModel(ServerUploadWnd* a)
    {
        return null;
    }

    internal static unsafe IOAuthLoginModel* GetOAuthLoginModel(ServerUploadWnd* a)
    {
        return null;
    }

    internal static unsafe CRuntimeClass* GetUploadRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetUploadMessageMap(ServerUploadWnd* a)
    {
        return GetUploadThisMessageMap();
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ServerUploadUI GetServerUploadUI(ServerUploadHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.ServerUploadUI)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ServerUploadUI GetServerUploadUIFromHandle(ServerUploadHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.ServerUploadUI)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ServerUploadHandleSlot* SetServerUploadUI(ServerUploadHandleSlot* a, WindowsUI.ServerUploadUI t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeServerUploadHandle(ServerUploadHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ServerUploadHandleSlot* AllocateEmptyServerUploadHandle(ServerUploadHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    internal static unsafe Block8Slot05* MoveSpecDelimiterHandle(Block8Slot05* a, Block8Slot05* _Right)
    {
        // The source is read before it is cleared. This order also keeps a self-move (a == _Right)
        // intact, because the saved pointer is written back last.
        SpecDelimiterModel* _Tmp = (SpecDelimiterModel*)*(long**)_Right;
        *(long**)_Right = null;
        *(long**)a = (long*)_Tmp;
        return a;
    }

    internal static unsafe ISpecifyRefreshObjectDlgNativeModelWrapper* GetRefreshObjectDlgNativeModel(SpecifyRefreshObjectDlgInteropWnd* a)
    {
        return null;
    }

    internal static unsafe CRuntimeClass* GetRefreshObjectDlgRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetRefreshObjectDlgMessageMap(SpecifyRefreshObjectDlgInteropWnd* a)
    {
        return GetRefreshObjectDlgThisMessageMap();
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFRefreshObjectOptionDlg GetWPFRefreshObjectOptionDlg(RefreshObjectDlgHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.WPFRefreshObjectOptionDlg)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFRefreshObjectOptionDlg GetWPFRefreshObjectOptionDlgFromHandle(RefreshObjectDlgHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.WPFRefreshObjectOptionDlg)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe RefreshObjectDlgHandleSlot* SetWPFRefreshObjectOptionDlg(RefreshObjectDlgHandleSlot* a, WindowsUI.WPFRefreshObjectOptionDlg t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRefreshObjectDlgHandle(RefreshObjectDlgHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe RefreshObjectDlgHandleSlot* AllocateEmptyRefreshObjectDlgHandle(RefreshObjectDlgHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    /// <summary>
    /// There is no success check, so call this only with a failing HRESULT. Any code that is not
    /// out-of-memory reaches AfxThrowOleException.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        // 0x8007000E is E_OUTOFMEMORY. It is routed to MFC's memory exception so that
        // out-of-memory surfaces as that exception rather than as an OLE exception.
        if (hr == unchecked((int)0x8007000E))
        {
            AfxThrowMemoryException();
        }

        // hr is passed unchanged so the OLE exception carries the original failure code.
        AfxThrowOleException(hr);
    }

    internal static unsafe void RegisterExitHandler2()
    {
        // ExitHandler2 is queued with _atexit_m so it runs during shutdown rather than now.
        _atexit_m((delegate*<void>)&ExitHandler2);
    }

    internal static unsafe IThemePickerNativeModelWrapper* GetThemePickerNativeModel(ThemePickerInteropWnd* a)
    {
        return null;
    }

    internal static unsafe CRuntimeClass* GetThemePickerRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetThemePickerMessageMap(ThemePickerInteropWnd* a)
    {
        return GetThemePickerThisMessageMap();
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ThemePickerUI GetThemePickerUI(ThemePickerHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.ThemePickerUI)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ThemePickerHandleSlot* SetThemePickerUI(ThemePickerHandleSlot* a, WindowsUI.ThemePickerUI t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeThemePickerHandle(ThemePickerHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ThemePickerHandleSlot* AllocateEmptyThemePickerHandle(ThemePickerHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    internal static unsafe IThemeStyleNameDialogNativeModelWrapper* GetStyleNameDialogNativeModel(ThemeStyleNameDialogInteropWnd* a)
    {
        return null;
    }

    internal static unsafe CRuntimeClass* GetStyleNameDialogRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetStyleNameDialogMessageMap(ThemeStyleNameDialogInteropWnd* a)
    {
        return GetStyleNameDialogThisMessageMap();
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.StyleNameDialog GetStyleNameDialog(StyleNameDialogHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.StyleNameDialog)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StyleNameDialogHandleSlot* SetStyleNameDialog(StyleNameDialogHandleSlot* a, WindowsUI.StyleNameDialog t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeStyleNameDialogHandle(StyleNameDialogHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StyleNameDialogHandleSlot* AllocateEmptyStyleNameDialogHandle(StyleNameDialogHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ThemeNameDialog GetThemeNameDialog(ThemeNameDialogHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.ThemeNameDialog)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ThemeNameDialogHandleSlot* SetThemeNameDialog(ThemeNameDialogHandleSlot* a, WindowsUI.ThemeNameDialog t)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeThemeNameDialogHandle(ThemeNameDialogHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ThemeNameDialogHandleSlot* AllocateEmptyThemeNameDialogHandle(ThemeNameDialogHandleSlot* a)
    {
        IntPtr t = (IntPtr)GCHandle.Alloc(null);
        * (long**) a = (long*) t.ToPointer();
        return a;
    }

    internal static unsafe string ReadNullTerminatedString(ushort** _from_object)
    {
        // A null pointer gives a null string, not an empty one. Otherwise characters are read up
        // to the first zero UTF-16 unit, so the buffer must be zero-terminated.
        ushort* utf16Str = *_from_object;
        return utf16Str != null
            ? new string((char*)utf16Str) // .NET interprets char* as UTF-16
            : null;
    }

    internal static unsafe void ReleaseSyncQueueAllocator(SyncQueueAllocator* a)
    {
        DestroyActionQueueAllocator((ActionQueueAllocator*)a);
    }

    internal static unsafe void ReleaseFinishCallbackHolder(SendOrPostLambdaStateHolderAlt* a)
    {
        // The holder is released as a finish-callback slot. Its first 8 bytes are freed as a
        // GCHandle and then set to zero.
        FreeFinishCallbackHandle((FinishCallbackHandleSlot*)a);
    }

    internal static unsafe void ReleaseCallbackHolder(CallbackLambdaStateHolder* a)
    {
        // The holder is released as a progress-callback slot. Its first 8 bytes are freed as a
        // GCHandle and then set to zero.
        FreeProgressCallbackHandle((ProgressCallbackHandleSlot*)a);
    }

    internal static unsafe void ReleaseProgressQueueAllocator(ProgressQueueAllocator* a)
    {
        DestroyProgressQueueAllocator((ProgressQueueAllocatorAlt*)a);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.HostFolder GetHostFolder(HostFolderHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::UploadingModelInterop.HostFolder)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.HostFolder GetHostFolderFromHandle(HostFolderHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::UploadingModelInterop.HostFolder)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeHostFolderHandle(HostFolderHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.UploadingItem GetUploadingItem(UploadingItemHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::UploadingModelInterop.UploadingItem)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.UploadingItem GetUploadingItemFromHandle(UploadingItemHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::UploadingModelInterop.UploadingItem)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeUploadingItemHandle(UploadingItemHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    internal static unsafe void ReleaseProgressQueueAllocatorAlt(ProgressQueueAllocatorAlt* a)
    {
        DestroyProgressQueueAllocator(a);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.ProgressCallback GetProgressCallback(ProgressCallbackHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.UploadtoServer.ProgressCallback)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.ProgressCallback GetProgressCallbackFromHandle(ProgressCallbackHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.UploadtoServer.ProgressCallback)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeProgressCallbackHandle(ProgressCallbackHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// As with the other copies, the new slot owns a separate handle to the same ProgressCallback
    /// and needs its own Free.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ProgressCallbackHandleSlot* CopyProgressCallbackHandle(ProgressCallbackHandleSlot* a, ProgressCallbackHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.FinishCallback GetFinishCallback(FinishCallbackHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.UploadtoServer.FinishCallback)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFinishCallbackHandle(FinishCallbackHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// The new slot owns a separate handle to the same FinishCallback, and both must be freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FinishCallbackHandleSlot* CopyFinishCallbackHandle(FinishCallbackHandleSlot* a, FinishCallbackHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    /// <summary>
    /// The array object itself is held by the handle, so changes to its elements are seen through
    /// every slot that refers to it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.IHostFolder[] GetHostFolderArray(HostFolderArrayHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.UploadtoServer.IHostFolder[])target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHostFolderArrayHandle(HostFolderArrayHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.IUploadingItem[] GetUploadingItemArray(UploadingItemArrayHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::WindowsUI.UploadtoServer.IUploadingItem[])target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeUploadingItemArrayHandle(UploadingItemArrayHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    internal static unsafe void ReleaseActionQueueAllocator(ActionQueueAllocator* a)
    {
        DestroyActionQueueAllocator(a);
    }

    /// <summary>
    /// Returns the stored context object as it is. A null target returns null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Threading.SynchronizationContext GetSyncContext(SyncContextHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::System.Threading.SynchronizationContext)target.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSyncContextHandle(SyncContextHandleSlot* a)
    {
        var handle = new IntPtr( * (long*) a);
        var target = (System.Runtime.InteropServices.GCHandle)handle;
        target.Free();
        * (long*) a = 0;
    }

    /// <summary>
    /// The new slot owns a separate handle to the same SynchronizationContext, and both must be
    /// freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SyncContextHandleSlot* CopySyncContextHandle(SyncContextHandleSlot* a, SyncContextHandleSlot* r)
    {
        var h = new IntPtr(* (long*) r);
        IntPtr t;
        var target = (System.Runtime.InteropServices.GCHandle)h;
        t = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target.Target);
        *(long**)a = (long*)t.ToPointer();
        return a;
    }

    internal static unsafe System.Threading.SendOrPostCallback CreateSendOrPostCallback(SendOrPostLambdaStateHolder* lambda)
    {
        // The delegate holds a reference to the invoker, so the invoker lives as long as the
        // delegate.
        return new System.Threading.SendOrPostCallback(new LambdaUtility.SendOrPostLambdaInvoker(lambda).Invoke);
    }

    internal static unsafe System.Threading.SendOrPostCallback CreateSendOrPostCallbackAlt(SendOrPostLambdaStateHolderAlt* lambda)
    {
        // Same as CreateSendOrPostCallback, but built from the Alt state holder and invoker.
        return new System.Threading.SendOrPostCallback(new LambdaUtility.SendOrPostLambdaInvokerAlt(lambda).Invoke);
    }
}
