internal partial class Module1 {
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InteropWindowNeverHandled(InteropWindow* window) {
		return false;
	}

	/// <summary>
	/// Looks up the managed model held alive by a GCHandle whose IntPtr value is stored as a 64-bit
	/// integer at slot. A null target yields null. A target of another type makes the cast throw
	/// InvalidCastException. A slot already zeroed by FreeAboutModel makes the GCHandle conversion
	/// throw InvalidOperationException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe AboutManagedModel GetAboutModel(AboutModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (AboutManagedModel)gcHandle.Target;
	}

	/// <summary>
	/// Frees the handle stored at slot, so its target can be collected once nothing else refers to
	/// it. Then it writes 0 so the slot keeps no stale handle value. Each handle must be freed
	/// once; a second call on the zeroed slot fails in the GCHandle conversion.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeAboutModel(AboutModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Uses the same slot-to-GCHandle lookup as GetAboutModel and casts the target to AboutWindow.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.About.AboutWindow GetAboutWindow(AboutWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.About.AboutWindow)gcHandle.Target;
	}

	/// <summary>
	/// Replaces the target of the handle already at slot rather than allocating one, so slot must
	/// hold a live handle. Another slot filled by CopyAboutWindowHandle owns its own handle and
	/// keeps the old target. The method returns slot so calls can be chained.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe AboutWindowHandle* SetAboutWindow(AboutWindowHandle* slot, WindowsUI.About.AboutWindow value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Each slot produced by CopyAboutWindowHandle owns a separate handle, so every copy has to
	/// pass through here on its own.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeAboutWindow(AboutWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Makes slot an independent owner of the same target: a new normal GCHandle is allocated for
	/// the target of source, and its value is written into slot. Source is only read. Whatever slot
	/// held before is overwritten without being freed. For example, copying a slot that points at
	/// window W leaves two handles on W, and freeing one still keeps W reachable through the other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AboutWindowHandle* CopyAboutWindowHandle(AboutWindowHandle* slot, AboutWindowHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        // Allocating a fresh handle, instead of copying the source's integer, keeps the two slots
        // from sharing one handle that would later be freed twice.
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Retargets the existing handle at slot to a plain WPF Window, following the same rules as
	/// SetAboutWindow.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe WindowHandle* SetWindow(WindowHandle* slot, System.Windows.Window value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the window handle and zeroes the slot; GetWindow on that slot afterwards throws in the
	/// GCHandle conversion.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeWindow(WindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Gives slot its own handle to the window of source, so both slots must be released through
	/// FreeWindow.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe WindowHandle* CopyWindowHandle(WindowHandle* slot, WindowHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Starts a slot's life by allocating a normal GCHandle with a null target and storing its
	/// value. GetWindow returns null until SetWindow supplies a window. The handle stays allocated
	/// until FreeWindow is called.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe WindowHandle* CreateWindowHandle(WindowHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Passes the raw 64-bit value stored at handle to mao as it stands, with no zero test. By
	/// contrast, ReleaseIrHandle skips a zero value.
	/// </summary>
	internal static unsafe void ReleaseDetailsHandle(DetailsHandle* handle) {
        mao(*(long*)handle);
	}

	/// <summary>
	/// The body is empty, so the stream is neither read nor changed.
	/// </summary>
	internal static unsafe void ClearDr(StreamHandle* stream) {

	}

	/// <summary>
	/// Returns the Window held by the handle at slot; the result is null if the slot was created
	/// but never set.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Window GetWindow(WindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (System.Windows.Window)gcHandle.Target;
	}

	/// <summary>
	/// The body is empty, so the buffer is left exactly as passed.
	/// </summary>
	internal static unsafe void ClearBxty(BxtyBuffer* buffer) {

	}

	/// <summary>
	/// Reports long.MaxValue, 9223372036854775807, widened to ulong. The buffer argument is not
	/// read, and AllocateDuBuffer does not compare requests against this value.
	/// </summary>
	internal static unsafe ulong GetDdMaxSize(DdBuffer* buffer) {
        return  long.MaxValue;
	}

	internal static unsafe sbyte* AllocateDuBuffer(DuBuffer* allocator, ulong _Count) {
        void* buffer;
        if (_Count ==  0) {
            // A zero-byte request returns null without calling either allocator, so callers must
            // accept null for an empty buffer.
            buffer =  null;
        }
        else if (_Count >= 0x1000) {
            buffer =  AllocateManuallyVectorAligned(_Count);
        }
        else {
            buffer =  @new(_Count);
        }
        return  (sbyte*)buffer;
	}

	internal static unsafe void ReleaseSwapStream(Draco.SwapIStream* stream) {
        // The stream is passed to ReleaseRefCountedObj as its RefCountedObj base.
        ReleaseRefCountedObj((Draco.RefCountedObj*)stream);
	}

	/// <summary>
	/// Forwards self to iwz unchanged.
	/// </summary>
	internal static unsafe void ReleaseFpObject(Block24Slot11* self) {
        iwz(self);
	}

	/// <summary>
	/// Forwards self to the ixc overload that takes a CuObject pointer.
	/// </summary>
	internal static unsafe void ReleaseCuObject(CuObject* self) {
        ixc(self);
	}

	/// <summary>
	/// Frees the WindowInteropHelper handle and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeInteropHelper(InteropHelperHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Gives slot its own handle to the helper referenced by source; both slots then need
	/// FreeInteropHelper.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropHelperHandle* CopyInteropHelperHandle(InteropHelperHandle* slot, InteropHelperHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Allocates an empty handle, so GetInteropHelper returns null for this slot until a helper is
	/// stored in its target.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe InteropHelperHandle* CreateInteropHelperHandle(InteropHelperHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Releases the FMWindow handle and clears the slot; SetFMWindowHandle is the setter that pairs
	/// with CreateFMWindowHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFMWindow(FMWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Duplicates ownership of the FMWindow target into a new handle rather than sharing the
	/// source's handle.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FMWindowHandle* CopyFMWindowHandle(FMWindowHandle* slot, FMWindowHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// The new handle's target is null, and SetFMWindowHandle fills it in later.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe FMWindowHandle* CreateFMWindowHandle(FMWindowHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Reads the slot and casts the target to WindowInteropHelper, so a target of another type
	/// throws InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.WindowInteropHelper GetInteropHelper(InteropHelperHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (System.Windows.Interop.WindowInteropHelper)gcHandle.Target;
	}

	/// <summary>
	/// Returns the FMWindow target; the result is null between CreateFMWindowHandle and
	/// SetFMWindowHandle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.FMWindow GetFMWindow(FMWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.FMWindow)gcHandle.Target;
	}

	/// <summary>
	/// Reinterprets self as an FyObject pointer before handing it to ixl, so the same address is
	/// seen under that type.
	/// </summary>
	internal static unsafe void ReleaseGdObject(GdObject* self) {
        ixl((FyObject*)self);
	}

	internal static unsafe ulong GetGbMaxSize(GbObject* self) {
        // This is the largest element count AllocateGcBuffer accepts without calling ThrowLengthError.
        return  192153584101141162;
	}

	/// <summary>
	/// Delegates to ReleaseGbObject with the pointer viewed as GbObject, so both release paths end
	/// in ixx.
	/// </summary>
	internal static unsafe void ReleaseFqObject(FqObject* self) {
        ReleaseGbObject((GbObject*)self);
	}

	/// <summary>
	/// Passes one address twice to ixx, once as GaObject and once as GcBuffer, so both parameters
	/// refer to the same memory.
	/// </summary>
	internal static unsafe void ReleaseGbObject(GbObject* self) {
        ixx((GaObject*)self, (GcBuffer*)self);
	}

	/// <summary>
	/// The allocator parameter is never read, so only _Count decides the result.
	/// </summary>
	internal static unsafe GcElement* AllocateGcBuffer(GcBuffer* allocator, ulong _Count) {
        // Counts above 192153584101141162 are sent to ThrowLengthError before the multiply. That number is the
        // largest count where count × 96 still fits in 64 bits (192153584101141162 × 96 =
        // 18446744073709551552), so no count at or below it can make the multiply wrap.
        // GetGbMaxSize reports the same number, and the two must change together.
        if (_Count > 192153584101141162) {
            ThrowLengthError();
        }
	    // Each element is 96 bytes. For example, 42 elements are 4032 bytes and go to @new, while
	    // 43 elements are 4128 bytes and go to AllocateManuallyVectorAligned.
	    ulong size =  _Count * 96;
        void* buffer;
        // A count of 0 gives size 0, which returns null without allocating.
        if (size ==  0) {
            buffer =  null;
        }
        else if (size >= 0x1000) {
            buffer =  AllocateManuallyVectorAligned(size);
        }
        else {
            buffer =  @new(size);
        }
        return  (GcElement*)buffer;
	}

	/// <summary>
	/// This placement form releases neither memory nor place, so the storage stays with whoever
	/// supplied it.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place, l.__clr_placement_new_t tag) {

	}

	/// <summary>
	/// Fetches the add-on creation model through the slot's GCHandle; a cleared slot throws in the
	/// conversion.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe AddonCreationDialogManagedModel GetAddonModel(AddonModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (AddonCreationDialogManagedModel)gcHandle.Target;
	}

	/// <summary>
	/// Frees the model handle once and zeroes the slot so it cannot be freed again by mistake.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeAddonModel(AddonModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Returns the AddonCreationDialog that the handle at slot currently targets.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.AddonCreation.AddonCreationDialog GetAddonDialog(AddonDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.AddonCreation.AddonCreationDialog)gcHandle.Target;
	}

	/// <summary>
	/// Changes only the target of the existing handle; the handle value at slot stays the same, so
	/// copies made earlier keep the old dialog.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe AddonDialogHandle* SetAddonDialog(AddonDialogHandle* slot, WindowsUI.AddonCreation.AddonCreationDialog value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the dialog handle and writes 0 back, so a later lookup on this slot throws.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeAddonDialog(AddonDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Allocates a second handle on the dialog of source; slot's previous value is overwritten, not
	/// freed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AddonDialogHandle* CopyAddonDialogHandle(AddonDialogHandle* slot, AddonDialogHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Exchanges the two pointer values in three steps through temp, leaving the models themselves
	/// untouched. For example, Left=A and Right=B become Left=B and Right=A. Passing the same
	/// address twice leaves it unchanged.
	/// </summary>
	internal static unsafe void SwapAddonModelPointers(IAddonCreationModel** _Left, IAddonCreationModel** _Right) {
	    IAddonCreationModel* temp =  *_Left;
	    *_Left =  *_Right;
	    *_Right =  temp;
	}

	/// <summary>
	/// The same exchange for reference-count block pointers. No count is raised or lowered, so each
	/// reference simply moves with its pointer.
	/// </summary>
	internal static unsafe void SwapRefCountPointers(std._Ref_count_base** _Left, std._Ref_count_base** _Right) {
	    std._Ref_count_base* temp =  *_Left;
	    *_Left =  *_Right;
	    *_Right =  temp;
	}

	/// <summary>
	/// Returns 2^59 − 1, the same limit AllocateUnistringBuffer enforces; self is not read.
	/// </summary>
	internal static unsafe ulong GetMaxUnistringCount(CuObject* self) {
        return  576460752303423487;
	}

	/// <summary>
	/// Only _Count affects the result; the allocator argument is not read.
	/// </summary>
	internal static unsafe Draco.unistring* AllocateUnistringBuffer(UnistringAllocator* allocator, ulong _Count) {
        // 576460752303423487 is 2^59 − 1. Times 32 that is 2^64 − 32, so any count at or below it
        // multiplies without wrapping. GetMaxUnistringCount returns the same number.
        if (_Count > 576460752303423487) {
            ThrowLengthError();
        }
	    // Each unistring is 32 bytes. 100 elements are 3200 bytes and use @new; 128 elements reach
	    // exactly 4096 bytes and use AllocateManuallyVectorAligned.
	    ulong size =  _Count * 32;
        void* buffer;
        // An empty request yields null rather than a zero-length allocation.
        if (size ==  0) {
            buffer =  null;
        }
        else if (size >= 0x1000) {
            buffer =  AllocateManuallyVectorAligned(size);
        }
        else {
            buffer =  @new(size);
        }
        return  (Draco.unistring*)buffer;
	}

	/// <summary>
	/// Casts the slot's target to AdvancedOptionManagedModel; a null target gives null.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe AdvancedOptionManagedModel GetAdvancedModel(AdvancedModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (AdvancedOptionManagedModel)gcHandle.Target;
	}

	/// <summary>
	/// Frees the advanced-option model handle and resets the slot to 0.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeAdvancedModel(AdvancedModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Returns the AdvancedOptionDialog held at slot without changing the handle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.AdvancedOption.AdvancedOptionDialog GetAdvancedDialog(AdvancedDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.AdvancedOption.AdvancedOptionDialog)gcHandle.Target;
	}

	/// <summary>
	/// Points the existing handle at a new dialog; slot must already hold an allocated handle.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe AdvancedDialogHandle* SetAdvancedDialog(AdvancedDialogHandle* slot, WindowsUI.AdvancedOption.AdvancedOptionDialog value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the dialog handle exactly once and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeAdvancedDialog(AdvancedDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Each copied slot owns a separate handle to the same dialog and must be freed separately.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AdvancedDialogHandle* CopyAdvancedDialogHandle(AdvancedDialogHandle* slot, AdvancedDialogHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Reinterprets self as an HjObject pointer and forwards it to izz.
	/// </summary>
	internal static unsafe void ReleaseHfObject(Block16Slot22* self) {
        izz((HjObject*)self);
	}

	/// <summary>
	/// Treats the calc window pointer as an InteropWindow and uses the id from GetInteropWindowId
	/// as the key. No other state of the window is read.
	/// </summary>
	internal static unsafe long GetCalcInteropKey(CalcInteropWindow* window) {
        return  GetInteropWindowId((InteropWindow*)window);
	}

	/// <summary>
	/// Returns the CalcDialog targeted by the handle at slot, or null if none has been set.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog GetCalcDialog(CalcDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.Scripting.CalcDialog)gcHandle.Target;
	}

	/// <summary>
	/// Has the same body as GetCalcDialog: it reads the slot, returns its target and changes
	/// nothing, so the two give identical results.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog GetCalcDialogRef(CalcDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.Scripting.CalcDialog)gcHandle.Target;
	}

	/// <summary>
	/// Retargets the calc dialog handle in place and returns slot for chaining.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CalcDialogHandle* SetCalcDialog(CalcDialogHandle* slot, WindowsUI.Scripting.CalcDialog value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the calc dialog handle and clears the slot; a slot produced by CopyCalcDialogHandle
	/// must be freed on its own.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCalcDialog(CalcDialogHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Allocates a new handle on the dialog of source, so the two slots never share one handle
	/// value.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CalcDialogHandle* CopyCalcDialogHandle(CalcDialogHandle* slot, CalcDialogHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Creates an empty handle, so GetCalcDialog returns null until SetCalcDialog runs.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe CalcDialogHandle* CreateCalcDialogHandle(CalcDialogHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Returns true for every window. It is marshalled as a one-byte 1, the opposite of
	/// InteropWindowNeverHandled.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsScriptingInteropHandled(ScriptingInteropWindow* window) {
        return  true;
	}

	/// <summary>
	/// Forwards self unchanged to jbl.
	/// </summary>
	internal static unsafe void ReleaseCvObject(CvObject* self) {
        jbl(self);
	}

	/// <summary>
	/// Casts to Block24Slot18 and calls jbt, the same routine ReleaseHuObject uses.
	/// </summary>
	internal static unsafe void ReleaseFlObject(Block32Slot01* self) {
        jbt((Block24Slot18*)self);
	}

	/// <summary>
	/// Forwards self unchanged to jbn.
	/// </summary>
	internal static unsafe void ReleaseHnObject(Block24Slot06* self) {
        jbn(self);
	}

	/// <summary>
	/// Forwards self unchanged to jbo.
	/// </summary>
	internal static unsafe void ReleaseFkObject(Block24Slot13* self) {
        jbo(self);
	}

	/// <summary>
	/// Frees the EditWorkspace handle and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeWorkspace(EditWorkspaceHandleSlot* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Gives slot its own handle to the workspace of source; the source slot is only read.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe EditWorkspaceHandleSlot* CopyWorkspaceHandle(EditWorkspaceHandleSlot* slot, EditWorkspaceHandleSlot* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Returns the EditWorkspace at slot; a zeroed slot throws in the GCHandle conversion.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.EditWorkspace GetEditWorkspace(EditWorkspaceHandleSlot* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.Scripting.EditWorkspace)gcHandle.Target;
	}

	/// <summary>
	/// Passes self directly to jbt, with no cast.
	/// </summary>
	internal static unsafe void ReleaseHuObject(Block24Slot18* self) {
        jbt(self);
	}

	/// <summary>
	/// The range is not traversed and _Al is not used; the int elements have nothing to release.
	/// </summary>
	internal static unsafe void ClearIntRange(int* _First, int* _Last, IntAllocator* _Al) {

	}

	/// <summary>
	/// The body is empty, so the short range and its allocator are left untouched.
	/// </summary>
	internal static unsafe void ClearShortRange(short* _First, short* _Last, CharBufferAllocator* _Al) {

	}

	internal static unsafe ulong GetMaxIntCount(CvObject* self) {
        return  4611686018427387903;
	}

	/// <summary>
	/// The allocator argument is ignored, so the result depends only on _Count.
	/// </summary>
	internal static unsafe int* AllocateIntBuffer(IntAllocator* allocator, ulong _Count) {
        // 4611686018427387903 is 2^62 − 1. Times 4 that is 2^64 − 4, so counts at or below it
        // cannot wrap in the multiply. GetMaxIntCount returns the same number.
        if (_Count > 4611686018427387903) {
            ThrowLengthError();
        }
	    // Each int is four bytes. 1023 ints are 4092 bytes and use @new; 1024 ints are exactly
	    // 4096 bytes and use AllocateManuallyVectorAligned.
	    ulong size =  _Count * 4;
        void* buffer;
        // Zero ints give size 0 and return null.
        if (size ==  0) {
            buffer =  null;
        }
        else if (size >= 0x1000) {
            buffer =  AllocateManuallyVectorAligned(size);
        }
        else {
            buffer =  @new(size);
        }
        return  (int*)buffer;
	}

	/// <summary>
	/// Returns null for every window, so callers never receive a native event handler here.
	/// </summary>
	internal static unsafe INativeEventHandler* GetNullNativeEventHandler(InteropWnd* window) {
        return  null;
	}

	/// <summary>
	/// The body is empty: hudUIProperty is discarded and subject is unchanged.
	/// </summary>
	internal static unsafe void SetHudUIProperty(HUDNotificationSubjectInterop* subject, int hudUIProperty) {

	}

	/// <summary>
	/// Casts the slot's target to ButtonBarSetupUI.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonBarSetupUI GetButtonBarSetup(ButtonBarHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.ButtonBarSetupUI)gcHandle.Target;
	}

	/// <summary>
	/// Frees the button bar handle and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeButtonBarSetup(ButtonBarHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Casts the slot's target to ButtonSetupUI.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonSetupUI GetButtonSetup(ButtonHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.ButtonSetupUI)gcHandle.Target;
	}

	/// <summary>
	/// Frees the button setup handle and writes 0 back into the slot.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeButtonSetup(ButtonHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Returns the ManagedSegmentsInteropController held by the slot's handle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe ManagedSegmentsInteropController GetSegmentsController(SegmentsHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (ManagedSegmentsInteropController)gcHandle.Target;
	}

	/// <summary>
	/// Frees the controller handle once and resets the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSegmentsController(SegmentsHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Returns the target through the IManagedHUDNotificationSubject interface, so any object
	/// implementing it passes the cast.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject GetHudSubject(HudSubjectHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.IManagedHUDNotificationSubject)gcHandle.Target;
	}

	/// <summary>
	/// Has the same body as GetHudSubject, and the slot is left unchanged.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject GetHudSubjectRef(HudSubjectHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.IManagedHUDNotificationSubject)gcHandle.Target;
	}

	/// <summary>
	/// Retargets the HUD subject handle; slot must hold a handle from CreateHudSubjectHandle.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HudSubjectHandle* SetHudSubject(HudSubjectHandle* slot, WindowsUI.IManagedHUDNotificationSubject value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the HUD subject handle and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHudSubject(HudSubjectHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Allocates an empty handle, so GetHudSubject returns null until SetHudSubject runs.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe HudSubjectHandle* CreateHudSubjectHandle(HudSubjectHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Stores value as the target of the FMWindow handle already in slot and returns slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FMWindowHandle* SetFMWindowHandle(FMWindowHandle* slot, WindowsUI.FMWindow value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Passes the same address, viewed as a unistring, to DestroyUnistring.
	/// </summary>
	internal static unsafe void ReleaseImObject(ImObject* self) {
        DestroyUnistring((Draco.unistring*)self);
	}

	/// <summary>
	/// Forwards self unchanged to jdy.
	/// </summary>
	internal static unsafe void ReleaseIoObject(Block24Slot01* self) {
        jdy(self);
	}

	/// <summary>
	/// Forwards self unchanged to jdz.
	/// </summary>
	internal static unsafe void ReleaseIpObject(Block24Slot14* self) {
        jdz(self);
	}

	/// <summary>
	/// Reads the 64-bit value at handle and calls ixc only when it is nonzero, so a cleared handle
	/// is skipped. The stored value itself is not reset.
	/// </summary>
	internal static unsafe void ReleaseIrHandle(IrHandle* handle) {
        ulong pointer =  (ulong)*(long*)handle;
        if (pointer !=  0) {
            ixc(pointer);
        }
	}

	/// <summary>
	/// Returns the ManageSecurityWindow target of the handle at slot.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SecurityAccess.ManageSecurityWindow GetSecurityWindow(SecurityWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.SecurityAccess.ManageSecurityWindow)gcHandle.Target;
	}

	/// <summary>
	/// Has the same body as GetSecurityWindow and reads the slot without modifying it.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.SecurityAccess.ManageSecurityWindow GetSecurityWindowRef(SecurityWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.SecurityAccess.ManageSecurityWindow)gcHandle.Target;
	}

	/// <summary>
	/// Changes which window the existing handle targets, without allocating a new handle.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe SecurityWindowHandle* SetSecurityWindow(SecurityWindowHandle* slot, WindowsUI.SecurityAccess.ManageSecurityWindow value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the security window handle and sets the slot to 0.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSecurityWindow(SecurityWindowHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Allocates a separate handle on the window of source, and the earlier contents of slot are
	/// overwritten.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SecurityWindowHandle* CopySecurityWindowHandle(SecurityWindowHandle* slot, SecurityWindowHandle* source) {
        nint sourcePtr =  new System.IntPtr(*(long*)source);
        nint copyPtr;
        var sourceHandle =  (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copyPtr =  (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot =  (long)copyPtr;
        return  slot;
	}

	/// <summary>
	/// Returns null for every window; the window argument is not read.
	/// </summary>
	internal static unsafe IServerFolderNativeModel* GetNullServerFolderModel(ChangeFolderWnd* window) {
        return  null;
	}

	/// <summary>
	/// Returns the base class's runtime class from GetBaseRuntimeClass, so runtime type queries see
	/// that class.
	/// </summary>
	internal static unsafe CRuntimeClass* GetChangeFolderRuntimeClass() {
        return  GetBaseRuntimeClass();
	}

	/// <summary>
	/// The window is not read; the map always comes from GetChangeFolderThisMessageMap.
	/// </summary>
	internal static unsafe AFX_MSGMAP* GetChangeFolderMessageMap(ChangeFolderWnd* window) {
        return  GetChangeFolderThisMessageMap();
	}

	/// <summary>
	/// Returns the ChangeFolderDlg held by the handle at slot.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.UploadtoServer.ChangeFolderDlg GetChangeFolderDlg(ChangeFolderHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.UploadtoServer.ChangeFolderDlg)gcHandle.Target;
	}

	/// <summary>
	/// Retargets the change-folder handle in place and returns slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ChangeFolderHandle* SetChangeFolderDlg(ChangeFolderHandle* slot, WindowsUI.UploadtoServer.ChangeFolderDlg value) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Target =  value;
        return  slot;
	}

	/// <summary>
	/// Frees the change-folder handle and zeroes the slot.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeChangeFolderDlg(ChangeFolderHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Creates an empty handle, so GetChangeFolderDlg returns null until SetChangeFolderDlg runs.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ChangeFolderHandle* CreateChangeFolderHandle(ChangeFolderHandle* slot) {
        var gcHandle =  System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)slot =  (long)(System.IntPtr)gcHandle;
        return  slot;
	}

	/// <summary>
	/// Casts the slot's target to HwndSource; a target of another type throws InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.HwndSource GetHwndSource(HwndSourceHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (System.Windows.Interop.HwndSource)gcHandle.Target;
	}

	/// <summary>
	/// The body is empty, so no values are exchanged with pDX.
	/// </summary>
	internal static unsafe void ExchangeData(CWnd* window, CDataExchange* pDX) {

	}

	/// <summary>
	/// The body is empty, and nothing is written to dc.
	/// </summary>
	internal static unsafe void DumpObject(CObject* self, CDumpContext* dc) {

	}

	/// <summary>
	/// The body is empty, and self is not modified.
	/// </summary>
	internal static unsafe void ReleaseObject(CObject* self) {

	}

	/// <summary>
	/// The body is empty, so ar is neither read nor written.
	/// </summary>
	internal static unsafe void ArchiveObject(CObject* self, CArchive* ar) {

	}

	/// <summary>
	/// Calls the one-argument delete overload, not the empty three-argument placement form in this
	/// class.
	/// </summary>
	internal static unsafe void DeleteBuffer(void* p) {
        delete(p);
	}

	/// <summary>
	/// The body is empty: updateKind and canInteract are ignored.
	/// </summary>
	internal static unsafe void UpdateCustomFunctions(CustomFunctionsWindow* window, int updateKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool canInteract) {

	}

	/// <summary>
	/// The body is empty, so enable has no effect.
	/// </summary>
	internal static unsafe void EnableCustomFunctions(CustomFunctionsWindow* window, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable) {

	}

	/// <summary>
	/// The body is empty: updateKind and canInteract are ignored.
	/// </summary>
	internal static unsafe void UpdateImportFunctions(ImportFunctionsWindow* window, int updateKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool canInteract) {

	}

	/// <summary>
	/// The body is empty, so enable has no effect.
	/// </summary>
	internal static unsafe void EnableImportFunctions(ImportFunctionsWindow* window, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable) {

	}

	/// <summary>
	/// Forwards self unchanged to jhu.
	/// </summary>
	internal static unsafe void ReleaseJdObject(JdObject* self) {
        jhu(self);
	}

	/// <summary>
	/// Casts the slot's target to ImportFunctionsManagedModel.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe ImportFunctionsManagedModel GetImportModel(ImportModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (ImportFunctionsManagedModel)gcHandle.Target;
	}

	/// <summary>
	/// Frees the import model handle and zeroes the slot.
	/// </summary>
	[System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeImportModel(ImportModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Casts the slot's target to CustomFunctionsManagedModel.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe CustomFunctionsManagedModel GetCustomModel(CustomModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (CustomFunctionsManagedModel)gcHandle.Target;
	}

	/// <summary>
	/// Frees the custom model handle once and resets the slot to 0.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCustomModel(CustomModelHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot =  0;
	}

	/// <summary>
	/// Returns the ImportFunctions target of the handle at slot; a zeroed slot throws in the
	/// GCHandle conversion.
	/// </summary>
	[System.Security.SecuritySafeCritical]
    internal static unsafe WindowsUI.ImportFunctions.ImportFunctions GetImportFunctions(ImportFunctionsHandle* slot) {
        nint ptr =  new System.IntPtr(*(long*)slot);
        var gcHandle =  (System.Runtime.InteropServices.GCHandle)ptr;
        return  (WindowsUI.ImportFunctions.ImportFunctions)gcHandle.Target;
	}
}
