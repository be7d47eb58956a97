/*
 * Lets native-style code hold managed WPF windows, delegates and models, and manage raw memory,
 * through 64-bit slots. Most slot methods share one lifecycle. An Init or Assign method allocates
 * a GCHandle and stores it as a long in the slot's first 8 bytes; Get and Read turn that long back
 * into the handle and cast its target; Set swaps the target inside the same handle; Free releases
 * the handle and writes 0. A slot must hold a live handle before Get, Read, Set or Free, and must
 * be freed once. Array allocators check a maximum count, multiply by the element size, and use
 * malloc below 4096 bytes or AllocateManuallyVectorAligned at or above it, while a few methods set
 * thread or process state such as cultures, TLS protocols and global WPF handlers.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows;

#pragma warning disable
internal unsafe partial class Module1
{
    /// <summary>
    /// Both delete overloads bind to the C runtime free, which takes only the pointer, so free does
    /// not read the size argument passed to this overload.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void delete(void* memory, ulong size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* memory);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(ulong size);

    /// <summary>
    /// The guard's first 8 bytes hold a pointer to a 16-byte _Guard block; a zero pointer is
    /// skipped, otherwise the block goes to free. The guard field is not zeroed afterwards, so each
    /// guard must be released only once.
    /// </summary>
    internal static void ReleaseGuardBuffer(std.ay.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    /// <summary>
    /// Same body as the std.ay overload; the overloads differ only in the guard type they accept,
    /// and each reads the pointer from the first 8 bytes.
    /// </summary>
    internal static void ReleaseGuardBuffer(std.bg.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.au.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.am.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.aw.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.ax.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.an.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.av.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.bh.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.az.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    /// <summary>
    /// Reads the slot's first 8 bytes as a GCHandle value. A slot that Free has zeroed makes the
    /// GCHandle conversion throw InvalidOperationException. A null target returns null, and a
    /// target of another type throws InvalidCastException at the cast.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LaunchCenterUI GetLaunchCenterUI(LaunchCenterUIHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LaunchCenterUI)gcHandle.Target;
    }

    /// <summary>
    /// Same body as GetLaunchCenterUI, so either can be called with the same slot and gives the
    /// same result.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LaunchCenterUI ReadLaunchCenterUIHandle(LaunchCenterUIHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LaunchCenterUI)gcHandle.Target;
    }

    /// <summary>
    /// Needs a slot that already holds a live handle from InitEmptyLaunchCenterUIHandle or
    /// AssignLaunchCenterUIHandle. The slot pointer is returned so calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LaunchCenterUIHandle* SetLaunchCenterUI(LaunchCenterUIHandle* slot, WindowsUI.LaunchCenterUI value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        // Replaces the target inside the existing handle rather than allocating a new one. The
        // slot value and any copy of it keep the same handle and now reach value.
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Free runs before the zeroing, so afterwards the slot reads as 0. A later Get, Set or Free on
    /// it then throws from the GCHandle conversion instead of reaching a released handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLaunchCenterUIHandle(LaunchCenterUIHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a second, independent handle to the source's current target. Afterwards slot and
    /// source each own a handle that needs its own Free, and Set on one does not change what the
    /// other returns. The handle that slot held before is overwritten without being freed, so slot
    /// should be empty or already freed.
    /// </summary>
    [SpecialName]
    internal static LaunchCenterUIHandle* AssignLaunchCenterUIHandle(LaunchCenterUIHandle* slot, LaunchCenterUIHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Starts the slot with a live handle whose target is null, so GetLaunchCenterUI returns null
    /// until SetLaunchCenterUI stores a window.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static LaunchCenterUIHandle* InitEmptyLaunchCenterUIHandle(LaunchCenterUIHandle* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        *(long*)slot = (long)ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Always returns null; the window argument is not read.
    /// </summary>
    internal static ILayoutBuilderNativeModel* GetNullLayoutBuilderNativeModel(LayoutBuilderWnd* window)
    {
        return null;
    }

    /// <summary>
    /// Builds no class of its own; the result is exactly what GetBaseRuntimeClass returns.
    /// </summary>
    internal static CRuntimeClass* GetLayoutBuilderRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// The window argument is ignored, so every window gets the same map from
    /// GetLayoutBuilderThisMessageMap.
    /// </summary>
    internal static AFX_MSGMAP* GetLayoutBuilderMessageMap(LayoutBuilderWnd* window)
    {
        return GetLayoutBuilderThisMessageMap();
    }

    /// <summary>
    /// Layout builder slots follow the same lifecycle as the launch center slots: InitEmpty first,
    /// then Set and Get, and finally Free.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LayoutBuilderUI GetLayoutBuilderUI(LayoutBuilderUIHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LayoutBuilderUI)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the target in place, so any code holding the same handle value also sees the new
    /// LayoutBuilderUI.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static LayoutBuilderUIHandle* SetLayoutBuilderUI(LayoutBuilderUIHandle* slot, WindowsUI.LayoutBuilderUI value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// Zeroing after Free marks the slot empty; calling this again on the same slot throws from the
    /// conversion of 0.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLayoutBuilderUIHandle(LayoutBuilderUIHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// The handle starts with a null target, so GetLayoutBuilderUI returns null until a value is
    /// set.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static LayoutBuilderUIHandle* InitEmptyLayoutBuilderUIHandle(LayoutBuilderUIHandle* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        *(long*)slot = (long)ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reinterprets the container as std.lx and hands it to DestroyElementRange, which passes that
    /// same address on to jxf.
    /// </summary>
    internal static void DestroyContainer(std.lr* container)
    {
        DestroyElementRange((std.lx*)container);
    }

    internal static void DestroyContainer(std.Block24Slot02* container)
    {
        jwy(container);
    }

    internal static void DestroyContainer(std.lp* container)
    {
        jwz((std.lu*)container);
    }

    /// <summary>
    /// One address is passed twice under two pointer types, so both arguments refer to the same
    /// container.
    /// </summary>
    internal static void DestroyElementRange(std.lx* container)
    {
        jxf((std.lz*)container, (std.mb*)container);
    }

    /// <summary>
    /// Overwrites the container's first 8 bytes with jxg's result; any pointer stored there before
    /// is not released here.
    /// </summary>
    internal static void AllocateElementsInto(std.lx* container)
    {
        *(long*)container = jxg((std.mb*)container);
    }

    internal static std.ly* AllocateElementArray(std.mb* allocator, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 40uL;
        void* result;
        if (num == 0L)
        {
            result = null;
        }
        else if (num >= 4096)
        {
            // The split is on bytes, not elements. At 40 bytes each, 102 elements (4080 bytes)
            // still go through @new, while 103 (4120 bytes) go through AllocateManuallyVectorAligned.
            result = AllocateManuallyVectorAligned(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.ly*)result;
    }

    internal static void DestroyRange(std.mg* container)
    {
        jxp((std.mh*)container);
    }

    internal static void DestroyRange(std.mi* container)
    {
        jxp((std.mh*)container);
    }

    /// <summary>
    /// Returns the same limit that AllocateElementArray checks; the container is not read.
    /// </summary>
    internal static ulong MaxElementCount(std.lx* container)
    {
        return 461168601842738790uL;
    }

    /// <summary>
    /// Reads the container's first 8 bytes as a long and passes it on, together with the container
    /// reinterpreted as its allocator and the unchanged count pointer.
    /// </summary>
    internal static std.ly* InsertElementsFromRange(std.lx* container, ulong* count)
    {
        long num = *(long*)container;
        return jya((std.mb*)container, num, count);
    }

    /// <summary>
    /// Does nothing: the memory is neither freed nor touched and stays with whoever allocated it.
    /// </summary>
    internal static void delete(void* memory, void* place, m.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// The window is reinterpreted as an InteropWindow, so the result is exactly what
    /// GetInteropWindowId gives for that address.
    /// </summary>
    internal static long GetInteropWindowHandle(LicenseEntryUpgradeInteropWindow* window)
    {
        return GetInteropWindowId((InteropWindow*)window);
    }

    /// <summary>
    /// License entry upgrade window slots use the same lifecycle: Assign creates the handle, Set
    /// replaces the target, Get or Read casts it back, and Free ends it.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow GetLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow)gcHandle.Target;
    }

    /// <summary>
    /// Same body as GetLicenseEntryUpgradeWindow.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow ReadLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseEntryUpgradeWindowHandle* SetLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* slot, WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// After this the slot holds 0, and any further accessor call on it throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseEntryUpgradeWindowHandle(LicenseEntryUpgradeWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// The new handle is owned by slot and the source keeps its own, so both need a Free.
    /// </summary>
    [SpecialName]
    internal static LicenseEntryUpgradeWindowHandle* AssignLicenseEntryUpgradeWindowHandle(LicenseEntryUpgradeWindowHandle* slot, LicenseEntryUpgradeWindowHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reinterprets the container as std.mn and forwards it to jyv; nothing is freed in this method
    /// itself.
    /// </summary>
    internal static void DestroyContainer(std.Block16Slot24* container)
    {
        jyv((std.mn*)container);
    }

    /// <summary>
    /// A zeroed slot throws, a null target returns null, and any other type fails at the cast to
    /// LicenseAgreementWindow.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LicenseAgreement.LicenseAgreementWindow GetLicenseAgreementWindow(LicenseAgreementWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LicenseAgreement.LicenseAgreementWindow)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseAgreementWindowHandle* SetLicenseAgreementWindow(LicenseAgreementWindowHandle* slot, WindowsUI.LicenseAgreement.LicenseAgreementWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseAgreementWindowHandle(LicenseAgreementWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Overwrites slot with a fresh handle to the source's target without freeing slot's earlier
    /// handle.
    /// </summary>
    [SpecialName]
    internal static LicenseAgreementWindowHandle* AssignLicenseAgreementWindowHandle(LicenseAgreementWindowHandle* slot, LicenseAgreementWindowHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// License entry window slots behave like the license agreement slots: Get, Set, Free and
    /// Assign over one stored handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryWindow GetLicenseEntryWindow(LicenseEntryWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LicenseStatus.LicenseEntryWindow)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static LicenseEntryWindowHandle* SetLicenseEntryWindow(LicenseEntryWindowHandle* slot, WindowsUI.LicenseStatus.LicenseEntryWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseEntryWindowHandle(LicenseEntryWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Each copy made here is an independent handle, and later Set calls on the source do not reach
    /// it.
    /// </summary>
    [SpecialName]
    internal static LicenseEntryWindowHandle* AssignLicenseEntryWindowHandle(LicenseEntryWindowHandle* slot, LicenseEntryWindowHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// License status window slots follow the same GCHandle lifecycle.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseStatusWindow GetLicenseStatusWindow(LicenseStatusWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.LicenseStatus.LicenseStatusWindow)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseStatusWindowHandle* SetLicenseStatusWindow(LicenseStatusWindowHandle* slot, WindowsUI.LicenseStatus.LicenseStatusWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLicenseStatusWindowHandle(LicenseStatusWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// The target is read once at copy time; both slots then point at the same window through
    /// separate handles.
    /// </summary>
    [SpecialName]
    internal static LicenseStatusWindowHandle* AssignLicenseStatusWindowHandle(LicenseStatusWindowHandle* slot, LicenseStatusWindowHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// The layout object tree, add-on components and field picker slots have only Get and Free
    /// here, so the slot must already hold a live handle when they are called.
    /// </summary>
    [SecuritySafeCritical]
    internal static LayoutObjectTreeManagedModel GetLayoutObjectTreeManagedModel(LayoutObjectTreeHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (LayoutObjectTreeManagedModel)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLayoutObjectTreeHandle(LayoutObjectTreeHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// A null target returns null; a zeroed slot throws from the GCHandle conversion.
    /// </summary>
    [SecuritySafeCritical]
    internal static AddonComponentsManagedModel GetAddonComponentsManagedModel(AddonComponentsHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (AddonComponentsManagedModel)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeAddonComponentsHandle(AddonComponentsHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Same Get and Free pair as the other model slots, cast to FieldPickerManagedModel.
    /// </summary>
    [SecuritySafeCritical]
    internal static FieldPickerManagedModel GetFieldPickerManagedModel(FieldPickerHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (FieldPickerManagedModel)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeFieldPickerHandle(FieldPickerHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Each of these DestroyContainer overloads only reinterprets the pointer and forwards it; the
    /// forwarded routine does the actual work.
    /// </summary>
    internal static void DestroyContainer(std.mt* container)
    {
        kbt((std.mz*)container);
    }

    internal static void DestroyContainer(std.ms* container)
    {
        kbu((std.na*)container);
    }

    /// <summary>
    /// Objects pane slots have the full set of Get, Read, Set, Free and Assign.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.DocumentWorkspace.ObjectsPaneWindow GetObjectsPaneWindow(ObjectsPaneWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.DocumentWorkspace.ObjectsPaneWindow)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.DocumentWorkspace.ObjectsPaneWindow ReadObjectsPaneWindow(ObjectsPaneWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.DocumentWorkspace.ObjectsPaneWindow)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ObjectsPaneWindowHandle* SetObjectsPaneWindow(ObjectsPaneWindowHandle* slot, WindowsUI.DocumentWorkspace.ObjectsPaneWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeObjectsPaneWindowHandle(ObjectsPaneWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Slot receives its own handle to the source's pane, and its earlier handle is overwritten
    /// without a Free.
    /// </summary>
    [SpecialName]
    internal static ObjectsPaneWindowHandle* AssignObjectsPaneWindowHandle(ObjectsPaneWindowHandle* slot, ObjectsPaneWindowHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    internal static void DispatchWindowUpdate(ManageLayoutsWindow* window, int updateKind, [MarshalAs(UnmanagedType.U1)] bool canInteract)
    {
        // Only update kind 11 reaches EnableManageLayouts; every other kind is ignored, whatever
        // canInteract says.
        if (updateKind == 11)
        {
            EnableManageLayouts(window, canInteract);
        }
    }

    /// <summary>
    /// Passes the container address straight to kco, the same routine that DestroyContainerBuffer
    /// calls with a buffer pointer.
    /// </summary>
    internal static void DestroyContainer(std.nc* container)
    {
        kco(container);
    }

    /// <summary>
    /// ManageLayouts slots follow the same lifecycle, with InitEmptyManageLayoutsHandle as the
    /// starting point.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.ManageLayouts.ManageLayouts GetManageLayouts(ManageLayoutsHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.ManageLayouts.ManageLayouts)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ManageLayouts.ManageLayouts ReadManageLayouts(ManageLayoutsHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.ManageLayouts.ManageLayouts)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ManageLayoutsHandle* SetManageLayouts(ManageLayoutsHandle* slot, WindowsUI.ManageLayouts.ManageLayouts value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeManageLayoutsHandle(ManageLayoutsHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    [SpecialName]
    internal static ManageLayoutsHandle* AssignManageLayoutsHandle(ManageLayoutsHandle* slot, ManageLayoutsHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Starts the slot with a null target, so GetManageLayouts returns null until SetManageLayouts
    /// runs.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ManageLayoutsHandle* InitEmptyManageLayoutsHandle(ManageLayoutsHandle* slot)
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        *(long*)slot = (long)ptr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Empty: the range holds only raw ILayoutNode pointers, so destroying it releases nothing and
    /// leaves the nodes themselves alone.
    /// </summary>
    internal static void DestroyNodeRange(ILayoutNode** _First, ILayoutNode** _Last, std.ne* _Al)
    {
    }

    /// <summary>
    /// Reads the buffer pointer from the first 8 bytes and passes it to kco as a long; a zero
    /// pointer is skipped. The field keeps its value afterwards.
    /// </summary>
    internal static void DestroyContainerBuffer(std.nf* container)
    {
        void* buffer = (void*)(*(long*)container);
        if (buffer != null)
        {
            kco((long)buffer);
        }
    }

    /// <summary>
    /// 2305843009213693951 is 2^61 - 1, the largest count of 8-byte pointers whose byte size fits
    /// in a ulong; the container is not read.
    /// </summary>
    internal static ulong MaxLayoutNodeCount(std.nc* container)
    {
        return 2305843009213693951uL;
    }

    internal static ILayoutNode** AllocateLayoutNodes(std.ne* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 8uL;
        void* result;
        if (num == 0L)
        {
            result = null;
        }
        else if (num >= 4096)
        {
            // At 8 bytes each, 511 pointers (4088 bytes) go through @new and 512 (4096 bytes)
            // through AllocateManuallyVectorAligned.
            result = AllocateManuallyVectorAligned(num);
        }
        else
        {
            result = @new(num);
        }
        return (ILayoutNode**)result;
    }

    internal static NETFramework* PassThroughNetFramework(NETFramework* destination, NETFramework* source)
    {
        // Returns the destination unchanged. The source is never read, so nothing is copied here.
        return destination;
    }

    internal static NETFramework* PassThroughNetFrameworkCopy(NETFramework* destination, NETFramework* source)
    {
        // Same as PassThroughNetFramework: the source is never read.
        return destination;
    }

    /// <summary>
    /// The result of Application.Current is discarded and not checked for null, so RegisterHandlers
    /// runs whether or not a WPF Application exists.
    /// </summary>
    internal static void InitializeGlobalHandlers()
    {
        _ = Application.Current;
        WindowsUI.GlobalEventHandler.RegisterHandlers();
    }

    /// <summary>
    /// Maps a numeric language ID to a culture and applies it to the calling thread. Tracing it,
    /// langID 12 gives "fr", 2052 gives "zh-Hans", and 1046 gives plain "pt" with no region. Any
    /// unlisted value, including 0 or a negative number, falls to "en".
    /// </summary>
    internal static void ApplyLanguageCulture(int langID)
    {
        CultureInfo cultureInfo;
        switch (langID)
        {
            case 7:
                cultureInfo = new CultureInfo("de");
                break;
            case 10:
                cultureInfo = new CultureInfo("es");
                break;
            case 12:
                cultureInfo = new CultureInfo("fr");
                break;
            case 16:
                cultureInfo = new CultureInfo("it");
                break;
            case 17:
                cultureInfo = new CultureInfo("ja");
                break;
            case 18:
                cultureInfo = new CultureInfo("ko");
                break;
            case 19:
                cultureInfo = new CultureInfo("nl");
                break;
            case 29:
                cultureInfo = new CultureInfo("sv");
                break;
            case 1046:
                cultureInfo = new CultureInfo("pt");
                break;
            case 2052:
                cultureInfo = new CultureInfo("zh-Hans");
                break;
            default:
                cultureInfo = new CultureInfo("en");
                break;
        }
        // Sets both the formatting culture and the UI culture used for resource lookup, and only
        // on the calling thread; threads started later are not changed by this.
        Thread.CurrentThread.CurrentCulture = cultureInfo;
        Thread.CurrentThread.CurrentUICulture = cultureInfo;
    }

    internal static void EnableSecureProtocols()
    {
        // Assignment replaces the whole set instead of adding to it. Afterwards the process offers
        // exactly TLS 1.0, 1.1, 1.2 and 1.3.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
    }

    /// <summary>
    /// std.lm is reinterpreted as std.kx, so this overload and the std.kx overload below both end
    /// in kef.
    /// </summary>
    internal static void DestroyContainer(std.lm* container)
    {
        kef((std.kx*)container);
    }

    internal static void ReleaseIntActionSlot(IntActionSlot* slot)
    {
        // IntActionSlot and IntActionHandle are read the same way, as a 64-bit handle in the first 8 bytes, so the cast
        // frees the same slot and zeroes it.
        FreeIntActionHandle((IntActionHandle*)slot);
    }

    /// <summary>
    /// The stored Action&lt;int&gt; comes back as is. A null target returns null, so a caller must
    /// check before invoking it.
    /// </summary>
    [SecuritySafeCritical]
    internal static Action<int> GetIntActionDelegate(IntActionHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (Action<int>)gcHandle.Target;
    }

    /// <summary>
    /// Zeroes the slot after Free; ReleaseIntActionSlot relies on this same method.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeIntActionHandle(IntActionHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Each copy made here owns its own handle to the same delegate and must be freed separately.
    /// </summary>
    [SpecialName]
    internal static IntActionHandle* AssignIntActionHandle(IntActionHandle* slot, IntActionHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    internal static void DestroyContainer(std.kx* container)
    {
        kef(container);
    }

    /// <summary>
    /// Always returns null; neither argument is read.
    /// </summary>
    internal static std.ld* GetNullNodeLocation(std.no* source, void* _Where)
    {
        return null;
    }

    internal static void ReleaseGuardBuffer(std.bk.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.bl.__l2._Guard_type* guard)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)guard);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    /// <summary>
    /// Same shape as the std.lr path: reinterpret the container, then DestroyElementRange, which
    /// hands one address to kfj under two pointer types.
    /// </summary>
    internal static void DestroyContainer(std.Block16Slot08* container)
    {
        DestroyElementRange((std.nr*)container);
    }

    internal static void DestroyElementRange(std.nr* container)
    {
        kfj((std.ns*)container, (std.nt*)container);
    }

    /// <summary>
    /// Overwrites the first 8 bytes with kfk's result; a pointer stored there before is not
    /// released here.
    /// </summary>
    internal static void AllocateNodesInto(std.nr* container)
    {
        *(long*)container = kfk((std.nt*)container);
    }

    internal static std.nw* AllocateNodeArray(std.nt* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 32uL;
        void* result;
        if (num == 0L)
        {
            result = null;
        }
        else if (num >= 4096)
        {
            // At 32 bytes each, 127 nodes (4064 bytes) go through @new and 128 (4096 bytes)
            // through AllocateManuallyVectorAligned.
            result = AllocateManuallyVectorAligned(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.nw*)result;
    }

    /// <summary>
    /// Both overloads reinterpret their container as std.ob and forward it to kfr.
    /// </summary>
    internal static void DestroyContainer(std.oa* container)
    {
        kfr((std.ob*)container);
    }

    internal static void DestroyContainer(std.oc* container)
    {
        kfr((std.ob*)container);
    }

    /// <summary>
    /// Same limit that AllocateNodeArray checks; the container is not read.
    /// </summary>
    internal static ulong MaxNodeArrayCount(std.nr* container)
    {
        return 576460752303423487uL;
    }

    /// <summary>
    /// Moves ownership of the popover model pointer: source is read, zeroed, then written into
    /// destination, and destination's earlier pointer is overwritten without release. If
    /// destination and source are the same slot, the value read first is written back after the
    /// zero, so the pointer survives.
    /// </summary>
    internal static std.Block8Slot03* MoveAssignContainer(std.Block8Slot03* destination, std.Block8Slot03* source)
    {
        IPopoverUnmanagedModel* model = (IPopoverUnmanagedModel*)(*(long*)source);
        *(long*)source = 0L;
        *(long*)destination = (long)model;
        return destination;
    }

    /// <summary>
    /// Progress dialog slots follow the same Get, Read, Set, Free and Assign lifecycle.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.ProgressDialog GetProgressDialog(ProgressDialogHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.ProgressDialog)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ProgressDialog ReadProgressDialog(ProgressDialogHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.ProgressDialog)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ProgressDialogHandle* SetProgressDialog(ProgressDialogHandle* slot, WindowsUI.ProgressDialog value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeProgressDialogHandle(ProgressDialogHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Allocates a separate handle to the source's dialog; slot's earlier handle is not freed here.
    /// </summary>
    [SpecialName]
    internal static ProgressDialogHandle* AssignProgressDialogHandle(ProgressDialogHandle* slot, ProgressDialogHandle* source)
    {
        IntPtr sourcePtr = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)sourcePtr;
        IntPtr copyPtr = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)slot = (long)copyPtr.ToPointer();
        return slot;
    }

    /// <summary>
    /// Passes the container to kgt unchanged.
    /// </summary>
    internal static void DestroyContainer(std.Block24Slot09* container)
    {
        kgt(container);
    }

    /// <summary>
    /// Same pattern as DestroyContainerBuffer, but the non-null pointer goes to jbl; the field is
    /// not cleared.
    /// </summary>
    internal static void ReleaseBuffer(std.oh* container)
    {
        void* buffer = (void*)(*(long*)container);
        if (buffer != null)
        {
            jbl((long)buffer);
        }
    }

    /// <summary>
    /// Quick open model slots have only Get and Free here, so a live handle must already be in the
    /// slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static QuickOpenManagedModel GetQuickOpenModel(QuickOpenModelHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (QuickOpenManagedModel)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeQuickOpenModelHandle(QuickOpenModelHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Quick open window slots have Get, Set and Free but no Init or Assign here, so the slot must
    /// already hold a live handle before Set.
    /// </summary>
    [SecuritySafeCritical]
    internal static WindowsUI.QuickOpen.QuickOpenWindow GetQuickOpenWindow(QuickOpenWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        return (WindowsUI.QuickOpen.QuickOpenWindow)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static QuickOpenWindowHandle* SetQuickOpenWindow(QuickOpenWindowHandle* slot, WindowsUI.QuickOpen.QuickOpenWindow value)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = value;
        return slot;
    }

    /// <summary>
    /// After Free the slot holds 0, and Get or Set on it throws from the GCHandle conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeQuickOpenWindowHandle(QuickOpenWindowHandle* slot)
    {
        IntPtr ptr = new IntPtr(*(long*)slot);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)slot = 0L;
    }
}
#pragma warning restore
