internal partial class Module1
{
    /// <summary>
    /// Declared here only as a partial method signature. GetInteropWndRuntimeClass returns its
    /// result unchanged, while each derived interop window in this class uses GetBaseRuntimeClass()
    /// instead. SuppressUnmanagedCodeSecurity removes the runtime's unmanaged-code permission
    /// demand on calls into it.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    internal static unsafe partial global::CRuntimeClass* GetDefaultRuntimeClass();
    
    /// <summary>
    /// Reads back the ImportFunctions object that a handle slot refers to. The slot's first 8 bytes
    /// hold a GCHandle value stored as an Int64. That value is widened to an IntPtr and converted
    /// to a GCHandle, and its Target is cast to ImportFunctions. A null target yields null. A
    /// target of another type throws InvalidCastException. A slot already zeroed by
    /// FreeImportFunctionsHandle makes the conversion throw InvalidOperationException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.ImportFunctions.ImportFunctions GetImportFunctionsValue(global::ImportFunctionsHandle* handle)
    {
        // The slot is read as a raw Int64 whatever the handle struct's declared layout, so the
        // GCHandle value must sit in its first 8 bytes.
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        // This explicit IntPtr-to-GCHandle conversion does not allocate a handle. It only rebuilds
        // the struct around the existing value, so this method creates nothing that needs freeing.
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.ImportFunctions.ImportFunctions)gc.Target;
    }
    /// <summary>
    /// Replaces the target of the GCHandle already stored in the slot and does not allocate a new
    /// one. The slot must therefore already hold a live handle, for example one written by
    /// CopyImportFunctionsHandle. The previous target is simply no longer referenced by this
    /// handle. The same slot pointer comes back, so calls can be chained.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::ImportFunctionsHandle* SetImportFunctions(global::ImportFunctionsHandle* handle, global::WindowsUI.ImportFunctions.ImportFunctions value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        // Assigning Target changes the handle itself, so every slot holding this same handle value
        // sees the new object. A slot filled by a Copy method holds a separate handle and keeps
        // its own target.
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Releases the GCHandle in the slot and then writes 0 back. A later Get, Set or Free on the
    /// same slot therefore fails in the GCHandle conversion instead of reaching a released handle.
    /// Each handle is freed once. A copy made by CopyImportFunctionsHandle owns its own handle and
    /// needs its own Free.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeImportFunctionsHandle(global::ImportFunctionsHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        // Free has to run before the slot is zeroed, because the zeroing overwrites the only
        // stored copy of the handle value.
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Gives handle a second, independent GCHandle to the object that source refers to. Source's
    /// handle value is read, its Target is fetched, and GCHandle.Alloc roots that same object again
    /// under a new handle, which is written into handle. The destination's previous contents are
    /// never read. After the call both slots are valid, and each must be released separately with
    /// FreeImportFunctionsHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::ImportFunctionsHandle* CopyImportFunctionsHandle(global::ImportFunctionsHandle* handle, global::ImportFunctionsHandle* source)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)source);
        global::System.IntPtr copyPtr;
        {
            global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
            // If source's target is null, Alloc(null) still returns a valid handle, so the copy
            // succeeds and also holds a null target.
            copyPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(gc.Target);
        }
        *(global::System.Int64*)handle = (global::System.Int64)copyPtr.ToPointer();
        return handle;
    }
    /// <summary>
    /// Uses the same read path as GetImportFunctionsValue, applied to a CustomFunctionsHandle slot
    /// and casting the target to CustomFunctions. A zeroed slot throws, and a null target returns
    /// null.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.CustomFunctions.CustomFunctions GetCustomFunctions(global::CustomFunctionsHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.CustomFunctions.CustomFunctions)gc.Target;
    }
    /// <summary>
    /// Reads exactly as GetCustomFunctions does. Both return the object currently set as the
    /// handle's target, not a copy of it.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.CustomFunctions.CustomFunctions GetCustomFunctionsValue(global::CustomFunctionsHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.CustomFunctions.CustomFunctions)gc.Target;
    }
    /// <summary>
    /// Swaps the CustomFunctions object behind an existing handle. No handle is allocated, so the
    /// slot must already contain a live one. The slot pointer is returned unchanged.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::CustomFunctionsHandle* SetCustomFunctions(global::CustomFunctionsHandle* handle, global::WindowsUI.CustomFunctions.CustomFunctions value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the CustomFunctions handle and zeroes the slot. Call it exactly once for each handle,
    /// including each one produced by CopyCustomFunctionsHandle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeCustomFunctionsHandle(global::CustomFunctionsHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Writes into handle its own GCHandle to the CustomFunctions object that source points at.
    /// Source stays valid and unchanged, and the two slots are then released independently through
    /// FreeCustomFunctionsHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::CustomFunctionsHandle* CopyCustomFunctionsHandle(global::CustomFunctionsHandle* handle, global::CustomFunctionsHandle* source)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)source);
        global::System.IntPtr copyPtr;
        {
            global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
            copyPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(gc.Target);
        }
        *(global::System.Int64*)handle = (global::System.Int64)copyPtr.ToPointer();
        return handle;
    }
    internal static unsafe void ResetNodeRange(global::ICustomFunctionNode** _First, global::ICustomFunctionNode** _Last, global::NodeAllocator* _Al)
    {
        
    }
    /// <summary>
    /// The first 8 bytes of the buffer are read as one 64-bit value. Zero means there is nothing to
    /// release, so jhu is called only with a nonzero value. This method does not write to the
    /// buffer.
    /// </summary>
    internal static unsafe void DeallocateNodeBuffer(global::NodeBuffer* buffer)
    {
        if (*(global::System.UInt64*)buffer != 0)
        {
            global::Module1.jhu(*(global::System.UInt64*)buffer);
        }
    }
    /// <summary>
    /// Returns the same cap that AllocateNodes checks before multiplying by the 8-byte element
    /// size. The self argument is not read. The two numbers must be kept equal, or AllocateNodes
    /// would reject counts that this method reports as allowed.
    /// </summary>
    internal static unsafe global::System.UInt64 GetMaxNodeCount(global::JdObject* self)
    {
        return 2305843009213693951;
    }
    internal static unsafe global::ICustomFunctionNode** AllocateNodes(global::NodeAllocator* allocator, global::System.UInt64 _Count)
    {
        // The cap is the largest count whose byte size still fits in 64 bits. 2305843009213693951
        // * 8 = 18446744073709551608, which is just below UInt64.MaxValue, so the multiplication
        // below cannot wrap to a small size. Any larger count goes to ThrowLengthError() before a size is
        // computed.
        if (_Count > 2305843009213693951)
            global::Module1.ThrowLengthError();
        // Each node entry is 8 bytes. For example, 511 nodes give 4088 bytes and reach @new, while
        // 512 nodes give exactly 4096 bytes and take the AllocateManuallyVectorAligned branch. The
        // allocator argument is never consulted.
        global::System.UInt64 _Size = _Count * 8;
        void* _Ptr;
        // A zero count returns null without calling either allocator, so callers must accept null
        // for an empty range. The split depends on byte size, not count: sizes of 4096 bytes and
        // up go to AllocateManuallyVectorAligned, and smaller ones go to @new.
        if (_Size == 0)
            _Ptr = null;
        else if (_Size >= 4096)
            _Ptr = global::Module1.AllocateManuallyVectorAligned(_Size);
        else
            _Ptr = global::Module1.@new(_Size);
        // The raw block is handed back as an array of ICustomFunctionNode pointers. Nothing here
        // initialises the entries, so callers write each one before reading it.
        return (global::ICustomFunctionNode**)_Ptr;
    }
    /// <summary>
    /// Returns null whatever window is passed, and the window argument is not read. The four
    /// wrapper getters that follow behave the same way, so every caller must accept a null wrapper.
    /// </summary>
    internal static unsafe global::IDeviceOptionsNativeModelWrapper* GetCameraStillOptionsNativeWrapper(global::CameraStillOptionsInteropWnd* window)
    {
        return null;
    }
    internal static unsafe global::IDeviceOptionsNativeModelWrapper* GetCameraVideoOptionsNativeWrapper(global::CameraVideoOptionsInteropWnd* window)
    {
        return null;
    }
    internal static unsafe global::IDeviceOptionsNativeModelWrapper* GetMicrophoneOptionsNativeWrapper(global::MicrophoneOptionsInteropWnd* window)
    {
        return null;
    }
    internal static unsafe global::IDeviceOptionsNativeModelWrapper* GetBarCodeOptionsNativeWrapper(global::BarCodeOptionsInteropWnd* window)
    {
        return null;
    }
    internal static unsafe global::IDeviceOptionsNativeModelWrapper* GetSignatureOptionsNativeWrapper(global::SignatureOptionsInteropWnd* window)
    {
        return null;
    }
    /// <summary>
    /// Every interop window type here takes its runtime class from GetBaseRuntimeClass(). Only the message maps
    /// differ per window.
    /// </summary>
    internal static unsafe global::CRuntimeClass* GetCameraStillOptionsRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    /// <summary>
    /// The window argument is ignored. The map comes from a per-type accessor, so every
    /// CameraStillOptionsInteropWnd instance gets the same message map.
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetCameraStillOptionsMessageMap(global::CameraStillOptionsInteropWnd* window)
    {
        return global::Module1.GetCameraStillOptionsThisMessageMap();
    }
    internal static unsafe global::CRuntimeClass* GetCameraVideoOptionsRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    /// <summary>
    /// As with the still-camera window, the instance passed in plays no part. All
    /// CameraVideoOptionsInteropWnd objects share the map from
    /// GetCameraVideoOptionsThisMessageMap().
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetCameraVideoOptionsMessageMap(global::CameraVideoOptionsInteropWnd* window)
    {
        return global::Module1.GetCameraVideoOptionsThisMessageMap();
    }
    internal static unsafe global::CRuntimeClass* GetMicrophoneOptionsRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    internal static unsafe global::AFX_MSGMAP* GetMicrophoneOptionsMessageMap(global::MicrophoneOptionsInteropWnd* window)
    {
        return global::Module1.GetMicrophoneOptionsThisMessageMap();
    }
    internal static unsafe global::CRuntimeClass* GetBarCodeOptionsRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    internal static unsafe global::AFX_MSGMAP* GetBarCodeOptionsMessageMap(global::BarCodeOptionsInteropWnd* window)
    {
        return global::Module1.GetBarCodeOptionsThisMessageMap();
    }
    internal static unsafe global::CRuntimeClass* GetSignatureOptionsRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    internal static unsafe global::AFX_MSGMAP* GetSignatureOptionsMessageMap(global::SignatureOptionsInteropWnd* window)
    {
        return global::Module1.GetSignatureOptionsThisMessageMap();
    }
    /// <summary>
    /// Returns the WPFSignatureOptionsDialog that the handle slot refers to. On a slot freshly made
    /// by AllocWPFSignatureOptionsHandle the target is still null, so this returns null until
    /// SetWPFSignatureOptionsDialog has stored a dialog.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFSignatureOptionsDialog GetWPFSignatureOptionsDialog(global::WPFSignatureOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFSignatureOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Reads the same way as GetWPFSignatureOptionsDialog, with the same null and zeroed-slot
    /// behaviour.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFSignatureOptionsDialog GetWPFSignatureOptionsDialogValue(global::WPFSignatureOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFSignatureOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Stores the dialog as the target of the handle created by AllocWPFSignatureOptionsHandle. The
    /// order these slots need is Alloc, then Set, then any number of Gets, then one Free.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::WPFSignatureOptionsDialogHandle* SetWPFSignatureOptionsDialog(global::WPFSignatureOptionsDialogHandle* handle, global::WindowsUI.WPFSignatureOptionsDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot. Afterwards a Get on this slot throws
    /// InvalidOperationException instead of returning the old dialog, and the dialog is no longer
    /// kept reachable by this handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeWPFSignatureOptionsHandle(global::WPFSignatureOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Creates a handle with a null target and stores its value in the slot, so the slot is valid
    /// before any dialog exists. The one-argument GCHandle.Alloc makes a normal, strong handle.
    /// Once Set places a dialog in it, the dialog stays reachable until
    /// FreeWPFSignatureOptionsHandle runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFSignatureOptionsDialogHandle* AllocWPFSignatureOptionsHandle(global::WPFSignatureOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Bar-code counterpart of the signature dialog getter. It returns null until a dialog has been
    /// set on an allocated slot, and throws if the slot was freed.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFBarCodeOptionsDialog GetWPFBarCodeOptionsDialog(global::WPFBarCodeOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFBarCodeOptionsDialog)gc.Target;
    }
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFBarCodeOptionsDialog GetWPFBarCodeOptionsDialogValue(global::WPFBarCodeOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFBarCodeOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Puts the bar-code dialog into the handle that AllocWPFBarCodeOptionsHandle created. The
    /// slot's handle value itself stays the same.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::WPFBarCodeOptionsDialogHandle* SetWPFBarCodeOptionsDialog(global::WPFBarCodeOptionsDialogHandle* handle, global::WindowsUI.WPFBarCodeOptionsDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Releases the bar-code dialog handle and clears the slot to 0. It is paired once with
    /// AllocWPFBarCodeOptionsHandle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeWPFBarCodeOptionsHandle(global::WPFBarCodeOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// The slot's previous contents are overwritten without being read. The new handle starts with
    /// a null target, so GetWPFBarCodeOptionsDialog returns null until SetWPFBarCodeOptionsDialog
    /// runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFBarCodeOptionsDialogHandle* AllocWPFBarCodeOptionsHandle(global::WPFBarCodeOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Microphone dialog getter. It casts the handle's target to WPFMicrophoneOptionsDialog, so an
    /// object of any other type in the slot throws InvalidCastException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFMicrophoneOptionsDialog GetWPFMicrophoneOptionsDialog(global::WPFMicrophoneOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFMicrophoneOptionsDialog)gc.Target;
    }
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFMicrophoneOptionsDialog GetWPFMicrophoneOptionsDialogValue(global::WPFMicrophoneOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFMicrophoneOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Replaces the microphone dialog that the allocated handle refers to. Code holding the same
    /// slot sees the new dialog on its next Get.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe global::WPFMicrophoneOptionsDialogHandle* SetWPFMicrophoneOptionsDialog(global::WPFMicrophoneOptionsDialogHandle* handle, global::WindowsUI.WPFMicrophoneOptionsDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees and zeroes the microphone slot. A second Free on the same slot fails on the zero value
    /// instead of releasing a handle twice.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeWPFMicrophoneOptionsHandle(global::WPFMicrophoneOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Starts the microphone slot's lifecycle: a strong handle with a null target, ready for
    /// SetWPFMicrophoneOptionsDialog.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFMicrophoneOptionsDialogHandle* AllocWPFMicrophoneOptionsHandle(global::WPFMicrophoneOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Camera-video dialog getter. The two Get methods for this type read the slot identically.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFCameraVideoOptionsDialog GetWPFCameraVideoOptionsDialog(global::WPFCameraVideoOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFCameraVideoOptionsDialog)gc.Target;
    }
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFCameraVideoOptionsDialog GetWPFCameraVideoOptionsDialogValue(global::WPFCameraVideoOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFCameraVideoOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Stores the camera-video dialog behind the existing handle and returns the same slot pointer.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe global::WPFCameraVideoOptionsDialogHandle* SetWPFCameraVideoOptionsDialog(global::WPFCameraVideoOptionsDialogHandle* handle, global::WindowsUI.WPFCameraVideoOptionsDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Ends the camera-video slot's lifecycle. The handle is freed before the slot is zeroed, since
    /// zeroing loses the handle value.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeWPFCameraVideoOptionsHandle(global::WPFCameraVideoOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates the camera-video slot's handle with no target yet. It must run before
    /// SetWPFCameraVideoOptionsDialog, which expects a live handle in the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFCameraVideoOptionsDialogHandle* AllocWPFCameraVideoOptionsHandle(global::WPFCameraVideoOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Camera-still dialog getter, following the same slot-to-GCHandle-to-Target path as the other
    /// dialog getters.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFCameraStillOptionsDialog GetWPFCameraStillOptionsDialog(global::WPFCameraStillOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFCameraStillOptionsDialog)gc.Target;
    }
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFCameraStillOptionsDialog GetWPFCameraStillOptionsDialogValue(global::WPFCameraStillOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFCameraStillOptionsDialog)gc.Target;
    }
    /// <summary>
    /// Sets the camera-still dialog on the allocated handle. It does not allocate, so a slot that
    /// was never allocated or was already freed fails in the conversion.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe global::WPFCameraStillOptionsDialogHandle* SetWPFCameraStillOptionsDialog(global::WPFCameraStillOptionsDialogHandle* handle, global::WindowsUI.WPFCameraStillOptionsDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the camera-still handle and zeroes the slot.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeWPFCameraStillOptionsHandle(global::WPFCameraStillOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates the camera-still handle with a null target and writes its value into the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFCameraStillOptionsDialogHandle* AllocWPFCameraStillOptionsHandle(global::WPFCameraStillOptionsDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns null for any DotControlSetupInteropWnd. The window argument is not read.
    /// </summary>
    internal static unsafe global::IDotControlSetupNativeModelWrapper* GetDotControlSetupNativeWrapper(global::DotControlSetupInteropWnd* window)
    {
        return null;
    }
    /// <summary>
    /// Shares the GetBaseRuntimeClass() runtime class with the other interop windows.
    /// </summary>
    internal static unsafe global::CRuntimeClass* GetDotControlSetupRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    /// <summary>
    /// Each window type has its own message map. This one comes from GetDotControlSetupThisMessageMap().
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetDotControlSetupMessageMap(global::DotControlSetupInteropWnd* window)
    {
        return global::Module1.GetDotControlSetupThisMessageMap();
    }
    /// <summary>
    /// Returns the WPFDotControlSetupDialog behind the handle, or null if nothing has been set
    /// since AllocWPFDotControlSetupHandle.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFDotControlSetupDialog GetWPFDotControlSetupDialog(global::WPFDotControlSetupDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFDotControlSetupDialog)gc.Target;
    }
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.WPFDotControlSetupDialog GetWPFDotControlSetupDialogValue(global::WPFDotControlSetupDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.WPFDotControlSetupDialog)gc.Target;
    }
    /// <summary>
    /// Stores the dot-control setup dialog on the handle that is already in the slot.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::WPFDotControlSetupDialogHandle* SetWPFDotControlSetupDialog(global::WPFDotControlSetupDialogHandle* handle, global::WindowsUI.WPFDotControlSetupDialog value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the dot-control setup handle and clears the slot, after which Get and Set on it throw.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeWPFDotControlSetupHandle(global::WPFDotControlSetupDialogHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Creates the dot-control setup handle with no target. The dialog is supplied later through
    /// SetWPFDotControlSetupDialog.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WPFDotControlSetupDialogHandle* AllocWPFDotControlSetupHandle(global::WPFDotControlSetupDialogHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns null for any window. The window argument is not read.
    /// </summary>
    internal static unsafe global::IEARNewPasswordNativeModel* GetEARNewPasswordNativeModel(global::EARNewPasswordWnd* window)
    {
        return null;
    }
    /// <summary>
    /// Like the other derived windows, EARNewPasswordWnd reports the shared GetBaseRuntimeClass()
    /// result, and only its message map is specific to it.
    /// </summary>
    internal static unsafe global::CRuntimeClass* GetEARNewPasswordRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    internal static unsafe global::AFX_MSGMAP* GetEARNewPasswordMessageMap(global::EARNewPasswordWnd* window)
    {
        return global::Module1.GetEARNewPasswordThisMessageMap();
    }
    /// <summary>
    /// EARNewPasswordUI has a single getter. It returns the current target of the slot's handle, or
    /// null before SetEARNewPasswordUI.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.EARNewPasswordUI GetEARNewPasswordUI(global::EARNewPasswordUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.EARNewPasswordUI)gc.Target;
    }
    /// <summary>
    /// Stores the password UI object on the handle created by AllocEARNewPasswordUIHandle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe global::EARNewPasswordUIHandle* SetEARNewPasswordUI(global::EARNewPasswordUIHandle* handle, global::WindowsUI.EARNewPasswordUI value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the password UI handle and zeroes the slot so it cannot be freed twice unnoticed.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeEARNewPasswordUIHandle(global::EARNewPasswordUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates a null-target handle for the password UI and stores its value in the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::EARNewPasswordUIHandle* AllocEARNewPasswordUIHandle(global::EARNewPasswordUIHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns null for any EAROpenWnd. The window argument is not read.
    /// </summary>
    internal static unsafe global::IEAROpenNativeModel* GetEAROpenNativeModel(global::EAROpenWnd* window)
    {
        return null;
    }
    internal static unsafe global::CRuntimeClass* GetEAROpenRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    /// <summary>
    /// The map is chosen per type, not per instance. The window argument is unused.
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetEAROpenMessageMap(global::EAROpenWnd* window)
    {
        return global::Module1.GetEAROpenThisMessageMap();
    }
    /// <summary>
    /// Returns the EAROpenUI target of the handle, cast from object. A wrong type throws
    /// InvalidCastException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.EAROpenUI GetEAROpenUI(global::EAROpenUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.EAROpenUI)gc.Target;
    }
    /// <summary>
    /// Replaces the EAROpenUI object behind the existing handle and returns the slot.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::EAROpenUIHandle* SetEAROpenUI(global::EAROpenUIHandle* handle, global::WindowsUI.EAROpenUI value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the EAROpenUI handle and writes 0 into the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeEAROpenUIHandle(global::EAROpenUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates the EAROpenUI handle with a null target. Set must follow before Get returns
    /// anything.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::EAROpenUIHandle* AllocEAROpenUIHandle(global::EAROpenUIHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Passes the slot pointer itself to jnq. DeallocateItemBufferIfAllocated instead passes the
    /// 64-bit value read from its holder, so the two methods call different jnq overloads.
    /// </summary>
    internal static unsafe void DeallocateItemBuffer(global::Block24Slot03* slot)
    {
        global::Module1.jnq(slot);
    }
    /// <summary>
    /// A zero in the holder's first 8 bytes means there is no buffer, so jnq is skipped. The holder
    /// is not changed here.
    /// </summary>
    internal static unsafe void DeallocateItemBufferIfAllocated(global::ItemBufferHolder* holder)
    {
        if (*(global::System.UInt64*)holder != 0)
        {
            global::Module1.jnq(*(global::System.UInt64*)holder);
        }
    }
    /// <summary>
    /// Matches the cap in AllocateControlStyleMenuItems. 256204778801521550 × 72 =
    /// 18446744073709551600, just under UInt64.MaxValue, so the largest allowed count still gives a
    /// byte size that fits in 64 bits. The slot argument is not read.
    /// </summary>
    internal static unsafe global::System.UInt64 GetMaxItemCount(global::Block24Slot03* slot)
    {
        return 256204778801521550;
    }
    internal static unsafe global::IFieldPickerMixedModel.ControlStyleMenuItem* AllocateControlStyleMenuItems(global::ItemAllocator* allocator, global::System.UInt64 _Count)
    {
        // Counts above the cap are sent to ThrowLengthError before _Size is computed. The
        // allocator argument is never used.
        if (_Count > 256204778801521550)
            global::Module1.ThrowLengthError();
        // Each ControlStyleMenuItem takes 72 bytes. For example, 3 items take 216 bytes and go to
        // @new. 57 items take 4104 bytes, which crosses the 4096 threshold, so they go to AllocateManuallyVectorAligned.
        global::System.UInt64 _Size = _Count * 72;
        void* _Ptr;
        // A zero count gives a zero size, and null is returned without calling either allocator.
        if (_Size == 0)
            _Ptr = null;
        else if (_Size >= 4096)
            _Ptr = global::Module1.AllocateManuallyVectorAligned(_Size);
        else
            _Ptr = global::Module1.@new(_Size);
        // The block is returned as a typed item pointer. Its 72-byte entries are not initialised
        // here.
        return (global::IFieldPickerMixedModel.ControlStyleMenuItem*)_Ptr;
    }
    /// <summary>
    /// Registers ExitHandler through _atexit_m so it runs at exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        // The address-of operator takes a managed function pointer to ExitHandler. To match
        // delegate*<void>, ExitHandler must be a static method with no parameters that returns
        // void.
        global::Module1._atexit_m((delegate*<void>)&global::Module1.ExitHandler);
    }
    /// <summary>
    /// The map base is passed to DestroyMap at the same address, reinterpreted as its node base.
    /// </summary>
    internal static unsafe void DestroyMapBase(global::MapBase* map)
    {
        global::Module1.DestroyMap((global::MapNodeBase*)map);
    }
    /// <summary>
    /// Returns null for any HostedTagAlertWnd. The window argument is not read.
    /// </summary>
    internal static unsafe global::IClearTagNativeSetter* GetHostedTagAlertNativeSetter(global::HostedTagAlertWnd* window)
    {
        return null;
    }
    internal static unsafe global::CRuntimeClass* GetHostedTagAlertRuntimeClass()
    {
        return global::Module1.GetBaseRuntimeClass();
    }
    /// <summary>
    /// All HostedTagAlertWnd instances share the map from GetHostedTagAlertThisMessageMap(). The
    /// window argument is unused.
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetHostedTagAlertMessageMap(global::HostedTagAlertWnd* window)
    {
        return global::Module1.GetHostedTagAlertThisMessageMap();
    }
    /// <summary>
    /// Returns the HostedTagAlertUI behind the handle, or null before SetHostedTagAlertUI has run
    /// on an allocated slot.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.HostedTagAlertUI GetHostedTagAlertUI(global::HostedTagAlertUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.HostedTagAlertUI)gc.Target;
    }
    /// <summary>
    /// Stores the tag alert UI on the existing handle. No new handle is made.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::HostedTagAlertUIHandle* SetHostedTagAlertUI(global::HostedTagAlertUIHandle* handle, global::WindowsUI.HostedTagAlertUI value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the tag alert handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeHostedTagAlertUIHandle(global::HostedTagAlertUIHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates the tag alert handle with a null target and records it in the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::HostedTagAlertUIHandle* AllocHostedTagAlertUIHandle(global::HostedTagAlertUIHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns the WindowInteropHelper that the slot's handle targets. Unlike the dialog types, it
    /// has only Get and Set in this class.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Windows.Interop.WindowInteropHelper GetWindowInteropHelper(global::InteropHelperHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::System.Windows.Interop.WindowInteropHelper)gc.Target;
    }
    /// <summary>
    /// Replaces the WindowInteropHelper behind the slot's existing handle, which must already be
    /// live.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::InteropHelperHandle* SetWindowInteropHelper(global::InteropHelperHandle* handle, global::System.Windows.Interop.WindowInteropHelper value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Reads the FMWindow behind the handle. A slot whose target is another type throws
    /// InvalidCastException.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::WindowsUI.FMWindow GetFMWindowValue(global::FMWindowHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::WindowsUI.FMWindow)gc.Target;
    }
    /// <summary>
    /// Wraps the native app-services pointer in a new InteropAppServices and assigns it to
    /// FMWindow.appKeyGetter. That field is static, so it is shared by all FMWindow instances, and
    /// each call replaces the previous value. The pointer is passed on as given, without a null
    /// check here.
    /// </summary>
    internal static unsafe void SetInteropAppServices(global::CAppServices* cAppServices)
    {
        global::WindowsUI.FMWindow.appKeyGetter = new InteropAppServices(
            cAppServices
        );
    }
    /// <summary>
    /// Casts to the base System.Windows.Window, so a slot holding any derived window type, such as
    /// an FMWindow, is accepted.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Windows.Window GetWindowValue(global::WindowHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::System.Windows.Window)gc.Target;
    }
    /// <summary>
    /// Has the shape of WPF's HwndSourceHook (hwnd, msg, wParam, lParam, ref handled), so it can be
    /// added as a hook on an HwndSource. Only message 135 is claimed: handled becomes true and 135
    /// is returned as the result. For any other message, handled is left as the caller passed it
    /// and IntPtr.Zero is returned. hwnd, wParam and lParam are never read.
    /// </summary>
    internal static global::System.IntPtr HandleDialogCodeMessage(global::System.IntPtr hwnd, int msg, global::System.IntPtr wParam, global::System.IntPtr lParam, ref bool handled)
    {
        if (msg == 135)
        {
            // Setting handled to true stops later hooks and the default window procedure from
            // processing the message, so the 135 returned below is the result the sender receives.
            handled = true;
            return new global::System.IntPtr(135);
        }
        return global::System.IntPtr.Zero;
    }
    /// <summary>
    /// The base InteropWnd gets its runtime class from GetDefaultRuntimeClass instead of GetBaseRuntimeClass().
    /// </summary>
    internal static unsafe global::CRuntimeClass* GetInteropWndRuntimeClass()
    {
        return global::Module1.GetDefaultRuntimeClass();
    }
    /// <summary>
    /// The base InteropWnd message map comes from GetInteropWndThisMessageMap(). Each derived
    /// window above supplies its own map.
    /// </summary>
    internal static unsafe global::AFX_MSGMAP* GetInteropWndMessageMap(global::InteropWnd* window)
    {
        return global::Module1.GetInteropWndThisMessageMap();
    }
    /// <summary>
    /// Stores the HwndSource on the handle created by AllocHwndSourceHandle and returns the same
    /// slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe global::HwndSourceHandle* SetHwndSource(global::HwndSourceHandle* handle, global::System.Windows.Interop.HwndSource value)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Target = value;
        return handle;
    }
    /// <summary>
    /// Frees the HwndSource handle and zeroes the slot. The HwndSource is then no longer kept
    /// reachable by this handle.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeHwndSourceHandle(global::HwndSourceHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Creates the HwndSource slot's handle with a null target before any source exists.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::HwndSourceHandle* AllocHwndSourceHandle(global::HwndSourceHandle* handle)
    {
        global::System.IntPtr gp = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(global::System.Int64*)handle = (global::System.Int64)gp.ToPointer();
        return handle;
    }
    /// <summary>
    /// The list base is passed to DestroyList at the same address, reinterpreted as its node base.
    /// ClearListNodes uses the same call.
    /// </summary>
    internal static unsafe void ClearListBase(global::ListBase* list)
    {
        global::Module1.DestroyList((global::ListNodeBase*)list);
    }
    /// <summary>
    /// Reads the slot at the same address as a BoolActionHandle, so the slot must begin with the
    /// GCHandle value. FreeBoolActionHandle then frees it and zeroes those 8 bytes. The B variant
    /// differs only in its declared slot type.
    /// </summary>
    internal static unsafe void ReleaseBoolActionSlotA(global::BoolActionSlotA* slot)
    {
        global::Module1.FreeBoolActionHandle((global::BoolActionHandle*)slot);
    }
    internal static unsafe void ReleaseBoolActionSlotB(global::BoolActionSlotB* slot)
    {
        global::Module1.FreeBoolActionHandle((global::BoolActionHandle*)slot);
    }
    /// <summary>
    /// Releases an Action handle stored at the start of the slot. The slot is zeroed afterwards by
    /// FreeActionHandle.
    /// </summary>
    internal static unsafe void ReleaseActionSlotA(global::ActionSlotA* slot)
    {
        global::Module1.FreeActionHandle((global::ActionHandle*)slot);
    }
    internal static unsafe void ReleaseActionSlotB(global::ActionSlotB* slot)
    {
        global::Module1.FreeActionHandle((global::ActionHandle*)slot);
    }
    /// <summary>
    /// Releases the Action&lt;uint&gt; handle at the start of the slot through
    /// FreeUIntActionHandle, which also zeroes it.
    /// </summary>
    internal static unsafe void ReleaseUIntActionSlot(global::UIntActionSlot* slot)
    {
        global::Module1.FreeUIntActionHandle((global::UIntActionHandle*)slot);
    }
    /// <summary>
    /// The set base is passed to DestroySet at the same address, reinterpreted as its node base.
    /// ClearSetNodes uses the same call.
    /// </summary>
    internal static unsafe void ClearSetBase(global::SetBase* set)
    {
        global::Module1.DestroySet((global::SetNodeBase*)set);
    }
    internal static unsafe void ClearSetNodes(global::SetNodeBase* nodes)
    {
        global::Module1.DestroySet(nodes);
    }
    /// <summary>
    /// Unlike the list and set pairs, the tree base and the tree nodes go to different routines:
    /// DestroyTree here and DestroyTreeNodes in ClearTreeNodes.
    /// </summary>
    internal static unsafe void ClearTreeBase(global::Block24Slot19* tree)
    {
        global::Module1.DestroyTree(tree);
    }
    /// <summary>
    /// Passes the node base to DestroyTreeNodes. The tree base itself goes through ClearTreeBase instead.
    /// </summary>
    internal static unsafe void ClearTreeNodes(global::TreeNodeBase* nodes)
    {
        global::Module1.DestroyTreeNodes(nodes);
    }
    /// <summary>
    /// Returns the stored Action&lt;uint&gt; delegate without invoking it. A null target gives
    /// null, so callers check before Invoke.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Action<uint> GetUIntActionDelegate(global::UIntActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::System.Action<uint>)gc.Target;
    }
    /// <summary>
    /// Frees the Action&lt;uint&gt; handle and zeroes the slot. It is also reached through
    /// ReleaseUIntActionSlot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeUIntActionHandle(global::UIntActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Gives handle a new GCHandle to the same delegate instance that source holds. The delegate is
    /// not cloned. Both slots stay valid and each is freed separately.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::UIntActionHandle* CopyUIntActionHandle(global::UIntActionHandle* handle, global::UIntActionHandle* source)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)source);
        global::System.IntPtr copyPtr;
        {
            global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
            copyPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(gc.Target);
        }
        *(global::System.Int64*)handle = (global::System.Int64)copyPtr.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns the stored parameterless Action, or null if the handle's target is null.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Action GetActionDelegate(global::ActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::System.Action)gc.Target;
    }
    /// <summary>
    /// Frees the Action handle and clears the slot. ReleaseActionSlotA and ReleaseActionSlotB both
    /// end here.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeActionHandle(global::ActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Copies by allocating a second handle to source's Action target. Source is left untouched,
    /// and the destination's old contents are not read.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::ActionHandle* CopyActionHandle(global::ActionHandle* handle, global::ActionHandle* source)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)source);
        global::System.IntPtr copyPtr;
        {
            global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
            copyPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(gc.Target);
        }
        *(global::System.Int64*)handle = (global::System.Int64)copyPtr.ToPointer();
        return handle;
    }
    /// <summary>
    /// Returns the stored Action&lt;bool&gt;. A target of another delegate type throws
    /// InvalidCastException at the cast.
    /// </summary>
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Action<bool> GetBoolActionDelegate(global::BoolActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        return (global::System.Action<bool>)gc.Target;
    }
    /// <summary>
    /// Frees the Action&lt;bool&gt; handle and zeroes the slot. ReleaseBoolActionSlotA and
    /// ReleaseBoolActionSlotB both call this.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeBoolActionHandle(global::BoolActionHandle* handle)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)handle);
        global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
        gc.Free();
        *(global::System.Int64*)handle = 0;
    }
    /// <summary>
    /// Allocates a fresh handle to the Action&lt;bool&gt; that source refers to and writes it into
    /// handle. Two Frees are then needed, one per slot.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::BoolActionHandle* CopyBoolActionHandle(global::BoolActionHandle* handle, global::BoolActionHandle* source)
    {
        global::System.IntPtr gp = new global::System.IntPtr(*(global::System.Int64*)source);
        global::System.IntPtr copyPtr;
        {
            global::System.Runtime.InteropServices.GCHandle gc = (global::System.Runtime.InteropServices.GCHandle)gp;
            copyPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(gc.Target);
        }
        *(global::System.Int64*)handle = (global::System.Int64)copyPtr.ToPointer();
        return handle;
    }
    /// <summary>
    /// Takes the node base directly, with no cast, and hands it to the same DestroyList call that
    /// ClearListBase uses.
    /// </summary>
    internal static unsafe void ClearListNodes(global::ListNodeBase* nodes)
    {
        global::Module1.DestroyList(nodes);
    }
    /// <summary>
    /// Returns null whatever source and _Where are. Neither argument is read.
    /// </summary>
    internal static unsafe global::FindResult* CreateEmptyFindResult(global::FindSource* source, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Returns null without reading source or _Where, as do the equal-range and insert-hint
    /// variants below.
    /// </summary>
    internal static unsafe global::StdIterator* CreateEmptyLowerBoundResult(global::LowerBoundSource* source, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Returns null. Its arguments are not read.
    /// </summary>
    internal static unsafe global::StdIterator* CreateEmptyUpperBoundResult(global::UpperBoundSource* source, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Returns null. Neither argument is read.
    /// </summary>
    internal static unsafe global::StdIterator* CreateEmptyEqualRangeResult(global::EqualRangeSource* source, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Returns null regardless of the hint in _Where.
    /// </summary>
    internal static unsafe global::StdIterator* CreateEmptyInsertHintResult(global::InsertHintSource* source, void* _Where)
    {
        return null;
    }
}
