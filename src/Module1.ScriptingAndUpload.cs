/*
 * Connects native pointers to managed objects for the scripting workspaces and the upload,
 * refresh-object, theme-picker and naming dialog windows. Most members treat a native slot as one
 * 64-bit word holding a GCHandle value. An empty handle is allocated into the slot, a Set call
 * points it at a managed object, Get calls cast the target back, Copy calls give a second slot its
 * own handle to the same target, and Free calls release the handle and zero the word. Alongside
 * these are array allocators that check counts and pick an allocation path by byte size, release
 * wrappers that forward to destroy routines, window hooks returning a base runtime class, a
 * message map or null, and ThrowIfFailed, which turns an HRESULT into one of two exception
 * helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Declared as a partial method; ThrowIfFailed calls it for the one HRESULT it maps to a memory
    /// exception.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial void AfxThrowMemoryException();

    /// <summary>
    /// Declared as a partial method; ThrowIfFailed passes any HRESULT other than the memory code
    /// here as sc.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial void AfxThrowOleException(int sc);

    /// <summary>
    /// Makes slot refer to the same managed object as source through a new, separate GCHandle, so
    /// either slot can later be freed without affecting the other. The old word in slot is never
    /// read; slot is treated as empty storage. The method returns slot so calls can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe QuickOpenWindowHandle* CopyQuickOpenWindowHandle(QuickOpenWindowHandle* slot, QuickOpenWindowHandle* source)
    {
        // The first 8 bytes of source hold the handle value; reading them as a long keeps the full
        // 64-bit width.
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        // GCHandle.Alloc with one argument creates a Normal handle, which keeps the target alive
        // until that handle is freed; a null target gives a handle that refers to no object.
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reads the 64-bit word in slot back as a GCHandle and casts its target to DebugWorkspace. A
    /// slot filled by AllocateEmptyDebugWorkspaceHandle and never set yields null, and a target of
    /// another type makes the cast throw InvalidCastException. The slot and the handle are left
    /// unchanged.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.DebugWorkspace GetDebugWorkspace(DebugWorkspaceHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.Scripting.DebugWorkspace)gcHandle.Target;
    }

    /// <summary>
    /// Same steps as GetDebugWorkspace, so both return the same object for the same slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.DebugWorkspace GetDebugWorkspaceFromHandle(DebugWorkspaceHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.Scripting.DebugWorkspace)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the handle already stored in slot to value instead of allocating a new one. The
    /// slot word stays the same, and this handle no longer keeps any earlier target alive. The slot
    /// must already hold a live handle, such as one from AllocateEmptyDebugWorkspaceHandle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DebugWorkspaceHandleSlot* SetDebugWorkspace(DebugWorkspaceHandleSlot* slot, WindowsUI.Scripting.DebugWorkspace value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        // Writing Target changes only what the handle refers to; the handle value, and so the slot
        // word, is untouched.
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Releases the handle held in slot and then writes zero into the word, so the slot no longer
    /// carries a handle value.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDebugWorkspaceHandle(DebugWorkspaceHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        // The handle is freed before the slot is zeroed because the stored value is needed to find
        // it; after this line that value refers to nothing.
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Copies a DebugWorkspace handle the same way CopyQuickOpenWindowHandle does: a fresh handle
    /// to the same target, written over slot.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe DebugWorkspaceHandleSlot* CopyDebugWorkspaceHandle(DebugWorkspaceHandleSlot* slot, DebugWorkspaceHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Stores a handle with no target in slot, giving SetDebugWorkspace a live handle to repoint;
    /// the getters return null until a value is set.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DebugWorkspaceHandleSlot* AllocateEmptyDebugWorkspaceHandle(DebugWorkspaceHandleSlot* slot)
    {
        // Converting the GCHandle to IntPtr gives the value that the getters, setters and Free
        // later turn back into a handle.
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reinterprets the scripting window pointer as an InteropWindow pointer at the same address
    /// and returns the id GetInteropWindowId computes for it.
    /// </summary>
    internal static unsafe long GetScriptingInteropWindowId(ScriptingInteropWindow* window)
    {
        return GetInteropWindowId((InteropWindow*)window);
    }

    /// <summary>
    /// Forwards the container pointer unchanged to DestroyScriptViewVector.
    /// </summary>
    internal static unsafe void ReleaseScriptViewVector(Block24Slot15* container)
    {
        DestroyScriptViewVector(container);
    }

    /// <summary>
    /// Hands the container to DestroyScriptNodeMaxSize with no other work.
    /// </summary>
    internal static unsafe void ReleaseScriptNodeMaxSize(Block24Slot04* container)
    {
        DestroyScriptNodeMaxSize(container);
    }

    /// <summary>
    /// Passes the allocator itself to FreeScriptAllocatorBlock.
    /// </summary>
    internal static unsafe void ReleaseScriptViewMaxSize(ScriptViewMaxSizeAllocator* allocator)
    {
        FreeScriptAllocatorBlock(allocator);
    }

    /// <summary>
    /// Forwards the container unchanged to DestroyScriptNodeVector.
    /// </summary>
    internal static unsafe void ReleaseScriptNodeVector(Block24Slot08* container)
    {
        DestroyScriptNodeVector(container);
    }

    /// <summary>
    /// Forwards the container unchanged to DestroyScriptViewVectorAlt.
    /// </summary>
    internal static unsafe void ReleaseScriptViewVectorAlt(Block24Slot05* container)
    {
        DestroyScriptViewVectorAlt(container);
    }

    /// <summary>
    /// Casts the target of the handle in slot to EditWorkspace; the result is null while the handle
    /// is still empty.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.EditWorkspace GetEditWorkspaceFromHandle(EditWorkspaceHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.Scripting.EditWorkspace)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the existing handle in slot to value; the slot must already hold a live handle, for
    /// example one from AllocateEmptyEditWorkspaceHandle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditWorkspaceHandleSlot* SetEditWorkspace(EditWorkspaceHandleSlot* slot, WindowsUI.Scripting.EditWorkspace value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Allocates an empty handle for an EditWorkspace slot; SetEditWorkspace then gives it a
    /// target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe EditWorkspaceHandleSlot* AllocateEmptyEditWorkspaceHandle(EditWorkspaceHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    internal static unsafe void DestroyScriptNodeRange(IScriptNode** _First, IScriptNode** _Last, ScriptNodeAllocator* _Al)
    {
    }

    internal static unsafe void DestroyScriptViewRange(IScriptView** _First, IScriptView** _Last, ScriptViewAllocator* _Al)
    {
    }

    /// <summary>
    /// Reads the allocator's first word as a block address and calls FreeScriptAllocatorBlock only
    /// when it is nonzero, so a zero word makes the call do nothing. The word is not cleared
    /// afterwards.
    /// </summary>
    internal static unsafe void ReleaseScriptNodeBuffer(ScriptNodeBufferAllocator* allocator)
    {
        ulong ptr = (ulong)( * (long*) allocator);
        if (ptr != 0ul)
        {
            FreeScriptAllocatorBlock(ptr);
        }
    }

    /// <summary>
    /// Returns the largest element count accepted for 8-byte elements: the largest value that can
    /// be multiplied by 8 within 64 bits, since (2^61 - 1) * 8 = 2^64 - 8. The allocator is not
    /// read.
    /// </summary>
    internal static unsafe ulong GetScriptViewMaxCount(ScriptViewMaxSizeAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Returns the same 8-byte element limit as GetScriptViewMaxCount; the container is not read.
    /// </summary>
    internal static unsafe ulong GetScriptNodeMaxCount(Block24Slot04* container)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe IScriptView** AllocateScriptViewArray(ScriptViewAllocator* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            ThrowLengthError();
        }

        // The largest count allowed past the check gives 2^64 - 8 bytes, which still fits in a
        // ulong.
        ulong _Count_bytes = _Count * 8ul;
        void* ptr;
        // Only a _Count of zero reaches this branch, because any nonzero count gives at least 8
        // bytes.
        if (_Count_bytes <= 0ul)
        {
            ptr = null;
        }
        else if (_Count_bytes >= 4096ul)
        {
            // The boundary is inclusive, so a request of exactly 4096 bytes already takes this
            // path.
            ptr = AllocateManuallyVectorAligned(_Count_bytes);
        }
        else
        {
            ptr = @new(_Count_bytes);
        }

        return (IScriptView**)ptr;
    }

    /// <summary>
    /// Returns long.MaxValue, converted to ulong, as the count limit; the container is not read.
    /// </summary>
    internal static unsafe ulong GetByteMaxCount(Block24Slot13* container)
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Sizes and routes node pointer arrays the same way AllocateScriptViewArray does: counts above
    /// the 8-byte limit throw, zero gives null, and 4096 bytes or more use the aligned path.
    /// </summary>
    internal static unsafe IScriptNode** AllocateScriptNodeArray(ScriptNodeAllocator* allocator, ulong _Count)
    {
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

    internal static unsafe short* AllocateCharBuffer(CharBufferAllocator* allocator, ulong _Count)
    {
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

    /// <summary>
    /// Frees the handle that holds the Preferences object and zeroes the slot, after which
    /// GetPreferences has no handle to read.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreePreferencesHandle(PreferencesHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Gives slot its own handle to the Preferences object held by source; freeing one slot leaves
    /// the other slot's handle valid.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe PreferencesHandleSlot* CopyPreferencesHandle(PreferencesHandleSlot* slot, PreferencesHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns the handle target of slot as Preferences, or null if the handle has no target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.Preferences GetPreferences(PreferencesHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.Scripting.Preferences)gcHandle.Target;
    }

    /// <summary>
    /// Forwards the allocator unchanged to DestroyPreferencesAllocator.
    /// </summary>
    internal static unsafe void ReleasePreferencesAllocator(Block24Slot07* allocator)
    {
        DestroyPreferencesAllocator(allocator);
    }

    /// <summary>
    /// Casts the slot's handle target to SelectConnectWorkflowUI; an empty handle gives null and a
    /// target of another type throws.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SelectConnectWorkflowUI GetSelectConnectWorkflowUI(SelectConnectWorkflowHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.SelectConnectWorkflowUI)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetSelectConnectWorkflowUI, returning the same object for the same slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SelectConnectWorkflowUI GetSelectConnectWorkflowUIFromHandle(SelectConnectWorkflowHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.SelectConnectWorkflowUI)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the live handle in slot to value; the slot word is not changed.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe SelectConnectWorkflowHandleSlot* SetSelectConnectWorkflowUI(SelectConnectWorkflowHandleSlot* slot, WindowsUI.SelectConnectWorkflowUI value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the workflow UI handle and then zeroes the slot word.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSelectConnectWorkflowHandle(SelectConnectWorkflowHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Allocates a separate handle to source's workflow UI object and writes it into slot without
    /// reading slot first.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SelectConnectWorkflowHandleSlot* CopySelectConnectWorkflowHandle(SelectConnectWorkflowHandleSlot* slot, SelectConnectWorkflowHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Exchanges the two model pointers through a temporary, moving only the 8-byte pointer values.
    /// Neither model is touched, and passing the same address twice leaves it as it was.
    /// </summary>
    internal static unsafe void SwapSelectConnectWorkflowModels(SelectConnectWorkflowModel** _Left, SelectConnectWorkflowModel** _Right)
    {
        SelectConnectWorkflowModel* _Tmp = (SelectConnectWorkflowModel*)*(long**)_Left;
        *(long**)_Left = *(long**)_Right;
        *(long**)_Right = (long*)_Tmp;
    }

    /// <summary>
    /// Reinterprets the listener slot as a UIntActionHandle and releases it through
    /// FreeUIntActionHandle; the cast is only valid while the two layouts match.
    /// </summary>
    internal static unsafe void ReleaseActionListener(ActionListenerHandle* slot)
    {
        FreeUIntActionHandle((UIntActionHandle*)slot);
    }

    /// <summary>
    /// Reinterprets the instance slot as a BoolActionHandle and releases it through
    /// FreeBoolActionHandle.
    /// </summary>
    internal static unsafe void ReleaseActionInstance(ActionInstanceHandle* slot)
    {
        FreeBoolActionHandle((BoolActionHandle*)slot);
    }

    /// <summary>
    /// Passes the slot to FreeActionStringsHandle, which frees the GCHandle and zeroes the word.
    /// </summary>
    internal static unsafe void ReleaseActionStrings(ActionStringsHandle* slot)
    {
        FreeActionStringsHandle((ActionStringsHandleSlot*)slot);
    }

    /// <summary>
    /// Reinterprets the sink slot as an ActionHandle and releases it through FreeActionHandle.
    /// </summary>
    internal static unsafe void ReleaseActionSink(ActionSinkHandle* slot)
    {
        FreeActionHandle((ActionHandle*)slot);
    }

    /// <summary>
    /// Forwards the allocator unchanged to DestroyActionSlotAllocator.
    /// </summary>
    internal static unsafe void ReleaseActionSlotAllocator(ActionSlotAllocator* allocator)
    {
        DestroyActionSlotAllocator(allocator);
    }

    /// <summary>
    /// Returns the three-string callback stored as the handle target. An empty handle gives null,
    /// so invoking the result without a check would throw NullReferenceException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Action<string, string, string> GetActionStringsCallback(ActionStringsHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::System.Action<string, string, string>)gcHandle.Target;
    }

    /// <summary>
    /// Frees the callback handle and zeroes the slot; the delegate stays alive only while other
    /// references to it exist.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeActionStringsHandle(ActionStringsHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Gives slot a new handle to the same delegate object; the delegate itself is shared, not
    /// cloned.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ActionStringsHandleSlot* CopyActionStringsHandle(ActionStringsHandleSlot* slot, ActionStringsHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns null whatever allocator and _Where are passed.
    /// </summary>
    internal static unsafe StdIterator* GetActionCollectionNull(ActionCollectionAllocator* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// Returns null; neither argument is read.
    /// </summary>
    internal static unsafe std.ActionCollectionIterator* GetActionCollectionNullAlt(ActionCollectionAllocatorAlt* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// Returns null for any allocator and position.
    /// </summary>
    internal static unsafe StdIterator* GetActionNull(ActionAllocator* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// Returns null; the allocator and _Where are ignored.
    /// </summary>
    internal static unsafe FindResult* GetActionListNull(ActionListAllocator* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// Deletes the 16-byte block whose address is the guard's first word, skipping a zero word. The
    /// guard word is left as it is.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.bc.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            // @delete receives the block together with its size of 16 bytes.
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Releases this guard type's 16-byte block in the same way as the other ReleaseGuardBuffer
    /// overloads.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.ba.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.ak.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.aq.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.at.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.al.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.bb.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Same zero check and 16-byte delete for this guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardBuffer(std.bd.__l2._Guard_type* guard)
    {
        ulong block = (ulong)( * (long*) guard);
        if (block != 0ul)
        {
            @delete((void*)block, 16);
        }
    }

    /// <summary>
    /// Returns null for any window; the window pointer is not read.
    /// </summary>
    internal static unsafe IUploadNativeModel* GetUploadNativeModel(ServerUploadWnd* window)
    {
        return null;
    }

    /// <summary>
    /// Returns null for any window; the window pointer is not read.
    /// </summary>
    internal static unsafe IOAuthLoginModel* GetOAuthLoginModel(ServerUploadWnd* window)
    {
        return null;
    }

    /// <summary>
    /// Upload windows report the base runtime class from GetBaseRuntimeClass.
    /// </summary>
    internal static unsafe CRuntimeClass* GetUploadRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Returns the map from GetUploadThisMessageMap; the window argument is not used.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetUploadMessageMap(ServerUploadWnd* window)
    {
        return GetUploadThisMessageMap();
    }

    /// <summary>
    /// Casts the handle target in slot to ServerUploadUI; null while the handle is empty.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ServerUploadUI GetServerUploadUI(ServerUploadHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.ServerUploadUI)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetServerUploadUI for the same slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ServerUploadUI GetServerUploadUIFromHandle(ServerUploadHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.ServerUploadUI)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the live handle in slot to value without changing the slot word.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ServerUploadHandleSlot* SetServerUploadUI(ServerUploadHandleSlot* slot, WindowsUI.ServerUploadUI value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the upload UI handle before zeroing the slot, since the word is needed to find the
    /// handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeServerUploadHandle(ServerUploadHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Stores a targetless handle in slot so that SetServerUploadUI has a handle to repoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ServerUploadHandleSlot* AllocateEmptyServerUploadHandle(ServerUploadHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Moves the model pointer from _Right into _Left and leaves _Right null, so afterwards only
    /// _Left refers to the model. Whatever _Left held before is overwritten.
    /// </summary>
    internal static unsafe Block8Slot05* MoveSpecDelimiterHandle(Block8Slot05* _Left, Block8Slot05* _Right)
    {
        // The source is read before it is cleared. This order also keeps a self-move (_Left == _Right)
        // intact, because the saved pointer is written back last.
        SpecDelimiterModel* _Tmp = (SpecDelimiterModel*)*(long**)_Right;
        *(long**)_Right = null;
        *(long**)_Left = (long*)_Tmp;
        return _Left;
    }

    /// <summary>
    /// Returns null for any dialog window.
    /// </summary>
    internal static unsafe ISpecifyRefreshObjectDlgNativeModelWrapper* GetRefreshObjectDlgNativeModel(SpecifyRefreshObjectDlgInteropWnd* window)
    {
        return null;
    }

    /// <summary>
    /// The refresh-object dialog reports the base runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRefreshObjectDlgRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Returns the map from GetRefreshObjectDlgThisMessageMap; the window is not read.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetRefreshObjectDlgMessageMap(SpecifyRefreshObjectDlgInteropWnd* window)
    {
        return GetRefreshObjectDlgThisMessageMap();
    }

    /// <summary>
    /// Casts the slot's handle target to WPFRefreshObjectOptionDlg, giving null for an empty
    /// handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFRefreshObjectOptionDlg GetWPFRefreshObjectOptionDlg(RefreshObjectDlgHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.WPFRefreshObjectOptionDlg)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetWPFRefreshObjectOptionDlg.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFRefreshObjectOptionDlg GetWPFRefreshObjectOptionDlgFromHandle(RefreshObjectDlgHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.WPFRefreshObjectOptionDlg)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the existing dialog handle to value; the slot must already hold a live handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe RefreshObjectDlgHandleSlot* SetWPFRefreshObjectOptionDlg(RefreshObjectDlgHandleSlot* slot, WindowsUI.WPFRefreshObjectOptionDlg value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the dialog handle and zeroes the slot word.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRefreshObjectDlgHandle(RefreshObjectDlgHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Allocates an empty handle for the dialog slot; SetWPFRefreshObjectOptionDlg fills it later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe RefreshObjectDlgHandleSlot* AllocateEmptyRefreshObjectDlgHandle(RefreshObjectDlgHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Turns an HRESULT into a thrown exception through the two partial helpers.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        // This single code is routed to the memory exception; the method tests for no other value.
        if (hr == unchecked((int)0x8007000E))
        {
            AfxThrowMemoryException();
        }

        // Every value other than the memory code reaches this call with hr unchanged.
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Passes ExitHandler2 to _atexit_m as an unmanaged-callable function pointer.
    /// </summary>
    internal static unsafe void RegisterExitHandler2()
    {
        _atexit_m((delegate*<void>)&ExitHandler2);
    }

    /// <summary>
    /// Returns null for any theme picker window.
    /// </summary>
    internal static unsafe IThemePickerNativeModelWrapper* GetThemePickerNativeModel(ThemePickerInteropWnd* window)
    {
        return null;
    }

    /// <summary>
    /// The theme picker reports the base runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetThemePickerRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Returns the map from GetThemePickerThisMessageMap; the window is not read.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetThemePickerMessageMap(ThemePickerInteropWnd* window)
    {
        return GetThemePickerThisMessageMap();
    }

    /// <summary>
    /// Casts the handle target to ThemePickerUI; null until SetThemePickerUI has run on a handle
    /// made by AllocateEmptyThemePickerHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ThemePickerUI GetThemePickerUI(ThemePickerHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.ThemePickerUI)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the live picker handle to value.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ThemePickerHandleSlot* SetThemePickerUI(ThemePickerHandleSlot* slot, WindowsUI.ThemePickerUI value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the picker handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeThemePickerHandle(ThemePickerHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Stores a targetless handle in the picker slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ThemePickerHandleSlot* AllocateEmptyThemePickerHandle(ThemePickerHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns null for any style-name dialog window.
    /// </summary>
    internal static unsafe IThemeStyleNameDialogNativeModelWrapper* GetStyleNameDialogNativeModel(ThemeStyleNameDialogInteropWnd* window)
    {
        return null;
    }

    /// <summary>
    /// The style-name dialog reports the base runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetStyleNameDialogRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Returns the map from GetStyleNameDialogThisMessageMap; the window is not read.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetStyleNameDialogMessageMap(ThemeStyleNameDialogInteropWnd* window)
    {
        return GetStyleNameDialogThisMessageMap();
    }

    /// <summary>
    /// Casts the handle target to StyleNameDialog, giving null for an empty handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.StyleNameDialog GetStyleNameDialog(StyleNameDialogHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.StyleNameDialog)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the live dialog handle to value.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StyleNameDialogHandleSlot* SetStyleNameDialog(StyleNameDialogHandleSlot* slot, WindowsUI.StyleNameDialog value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the dialog handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeStyleNameDialogHandle(StyleNameDialogHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Stores a targetless handle in the style-name slot for SetStyleNameDialog to fill.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StyleNameDialogHandleSlot* AllocateEmptyStyleNameDialogHandle(StyleNameDialogHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Casts the handle target to ThemeNameDialog, giving null for an empty handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ThemeNameDialog GetThemeNameDialog(ThemeNameDialogHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.ThemeNameDialog)gcHandle.Target;
    }

    /// <summary>
    /// Repoints the live theme-name handle to value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ThemeNameDialogHandleSlot* SetThemeNameDialog(ThemeNameDialogHandleSlot* slot, WindowsUI.ThemeNameDialog value)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Frees the theme-name handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeThemeNameDialogHandle(ThemeNameDialogHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Stores a targetless handle in the theme-name slot for SetThemeNameDialog to fill.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ThemeNameDialogHandleSlot* AllocateEmptyThemeNameDialogHandle(ThemeNameDialogHandleSlot* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        * (long**) slot = (long*) ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reads the UTF-16 pointer stored at _from_object and copies characters up to the first zero
    /// character into a new string. A null stored pointer gives null rather than an empty string.
    /// _from_object itself is dereferenced without a check.
    /// </summary>
    internal static unsafe string ReadNullTerminatedString(ushort** _from_object)
    {
        ushort* utf16Str = *_from_object;
        return utf16Str != null
            ? new string((char*)utf16Str) // .NET interprets char* as UTF-16
            : null;
    }

    /// <summary>
    /// Treats the sync queue allocator as an ActionQueueAllocator and destroys it with the same
    /// routine ReleaseActionQueueAllocator uses.
    /// </summary>
    internal static unsafe void ReleaseSyncQueueAllocator(SyncQueueAllocator* allocator)
    {
        DestroyActionQueueAllocator((ActionQueueAllocator*)allocator);
    }

    /// <summary>
    /// Reinterprets the lambda state holder as a finish-callback slot, frees that handle and zeroes
    /// the holder's first word.
    /// </summary>
    internal static unsafe void ReleaseFinishCallbackHolder(SendOrPostLambdaStateHolderAlt* slot)
    {
        FreeFinishCallbackHandle((FinishCallbackHandleSlot*)slot);
    }

    /// <summary>
    /// Reinterprets the callback holder as a progress-callback slot, frees that handle and zeroes
    /// its first word.
    /// </summary>
    internal static unsafe void ReleaseCallbackHolder(CallbackLambdaStateHolder* slot)
    {
        FreeProgressCallbackHandle((ProgressCallbackHandleSlot*)slot);
    }

    /// <summary>
    /// Casts to the alternate progress allocator type and uses the same destroy routine as
    /// ReleaseProgressQueueAllocatorAlt.
    /// </summary>
    internal static unsafe void ReleaseProgressQueueAllocator(ProgressQueueAllocator* allocator)
    {
        DestroyProgressQueueAllocator((ProgressQueueAllocatorAlt*)allocator);
    }

    /// <summary>
    /// Casts the handle target to HostFolder, giving null for an empty handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.HostFolder GetHostFolder(HostFolderHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::UploadingModelInterop.HostFolder)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetHostFolder.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.HostFolder GetHostFolderFromHandle(HostFolderHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::UploadingModelInterop.HostFolder)gcHandle.Target;
    }

    /// <summary>
    /// Frees the host folder handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeHostFolderHandle(HostFolderHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Casts the handle target to UploadingItem, giving null for an empty handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.UploadingItem GetUploadingItem(UploadingItemHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::UploadingModelInterop.UploadingItem)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetUploadingItem.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe UploadingModelInterop.UploadingItem GetUploadingItemFromHandle(UploadingItemHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::UploadingModelInterop.UploadingItem)gcHandle.Target;
    }

    /// <summary>
    /// Frees the uploading item handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeUploadingItemHandle(UploadingItemHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Forwards the allocator unchanged to DestroyProgressQueueAllocator.
    /// </summary>
    internal static unsafe void ReleaseProgressQueueAllocatorAlt(ProgressQueueAllocatorAlt* allocator)
    {
        DestroyProgressQueueAllocator(allocator);
    }

    /// <summary>
    /// Returns the ProgressCallback delegate held by the handle, or null when the handle has no
    /// target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.ProgressCallback GetProgressCallback(ProgressCallbackHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.UploadtoServer.ProgressCallback)gcHandle.Target;
    }

    /// <summary>
    /// Same read as GetProgressCallback.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.ProgressCallback GetProgressCallbackFromHandle(ProgressCallbackHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.UploadtoServer.ProgressCallback)gcHandle.Target;
    }

    /// <summary>
    /// Frees the progress callback handle and zeroes the slot; ReleaseCallbackHolder reaches this
    /// method too.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeProgressCallbackHandle(ProgressCallbackHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Gives slot its own handle to the same ProgressCallback delegate as source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ProgressCallbackHandleSlot* CopyProgressCallbackHandle(ProgressCallbackHandleSlot* slot, ProgressCallbackHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns the FinishCallback delegate held by the handle, or null when the handle is empty.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.FinishCallback GetFinishCallback(FinishCallbackHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.UploadtoServer.FinishCallback)gcHandle.Target;
    }

    /// <summary>
    /// Frees the finish callback handle and zeroes the slot; ReleaseFinishCallbackHolder reaches
    /// this method too.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFinishCallbackHandle(FinishCallbackHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Gives slot its own handle to the same FinishCallback delegate as source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FinishCallbackHandleSlot* CopyFinishCallbackHandle(FinishCallbackHandleSlot* slot, FinishCallbackHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Returns the IHostFolder array held by the handle; the array object is shared, not copied.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.IHostFolder[] GetHostFolderArray(HostFolderArrayHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.UploadtoServer.IHostFolder[])gcHandle.Target;
    }

    /// <summary>
    /// Frees the folder array handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHostFolderArrayHandle(HostFolderArrayHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Returns the IUploadingItem array held by the handle; the array object is shared, not copied.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.IUploadingItem[] GetUploadingItemArray(UploadingItemArrayHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::WindowsUI.UploadtoServer.IUploadingItem[])gcHandle.Target;
    }

    /// <summary>
    /// Frees the item array handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeUploadingItemArrayHandle(UploadingItemArrayHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Forwards the allocator unchanged to DestroyActionQueueAllocator.
    /// </summary>
    internal static unsafe void ReleaseActionQueueAllocator(ActionQueueAllocator* allocator)
    {
        DestroyActionQueueAllocator(allocator);
    }

    /// <summary>
    /// Returns the SynchronizationContext held by the handle, or null when the handle is empty.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Threading.SynchronizationContext GetSyncContext(SyncContextHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)ptr;
        return (global::System.Threading.SynchronizationContext)gcHandle.Target;
    }

    /// <summary>
    /// Frees the context handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSyncContextHandle(SyncContextHandleSlot* slot)
    {
        var ptr = new IntPtr( * (long*) slot);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        * (long*) slot = 0;
    }

    /// <summary>
    /// Gives slot its own handle to the same SynchronizationContext as source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SyncContextHandleSlot* CopySyncContextHandle(SyncContextHandleSlot* slot, SyncContextHandleSlot* source)
    {
        var sourcePtr = new IntPtr(* (long*) source);
        IntPtr copyPtr;
        var sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long**)slot = (long*)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Hands the native lambda holder pointer to a new SendOrPostLambdaInvoker and returns a
    /// SendOrPostCallback bound to its Invoke method. The delegate keeps that invoker reachable for
    /// as long as the delegate itself is referenced.
    /// </summary>
    internal static unsafe System.Threading.SendOrPostCallback CreateSendOrPostCallback(SendOrPostLambdaStateHolder* lambda)
    {
        return new System.Threading.SendOrPostCallback(new LambdaUtility.SendOrPostLambdaInvoker(lambda).Invoke);
    }

    /// <summary>
    /// Does the same as CreateSendOrPostCallback for the alternate holder type, using
    /// SendOrPostLambdaInvokerAlt.
    /// </summary>
    internal static unsafe System.Threading.SendOrPostCallback CreateSendOrPostCallbackAlt(SendOrPostLambdaStateHolderAlt* lambda)
    {
        return new System.Threading.SendOrPostCallback(new LambdaUtility.SendOrPostLambdaInvokerAlt(lambda).Invoke);
    }
}
