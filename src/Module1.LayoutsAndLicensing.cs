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
    /// Sized delete: the second parameter is the block size in bytes, 16 for every guard released
    /// in this class.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void delete(void* p0, ulong p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(ulong p0);

    internal static void ReleaseGuardBuffer(std.ay.__l2._Guard_type* a)
    {
        // The first 8 bytes of the guard slot hold the guard pointer. A null pointer skips the
        // delete entirely.
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            // Passed to the sized delete as the block size in bytes.
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.bg.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.au.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.am.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.aw.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.ax.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.an.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.av.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.bh.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.az.__l2._Guard_type* a)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)a);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LaunchCenterUI GetLaunchCenterUI(LaunchCenterUIHandle* A_0)
    {
        // The slot holds a GCHandle as a 64-bit integer. A handle with a null target yields null
        // here, while a zeroed slot makes the cast throw.
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LaunchCenterUI)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LaunchCenterUI ReadLaunchCenterUIHandle(LaunchCenterUIHandle* A_0)
    {
        // Same as GetLaunchCenterUI; neither reads change or free the handle.
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LaunchCenterUI)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LaunchCenterUIHandle* SetLaunchCenterUI(LaunchCenterUIHandle* A_0, WindowsUI.LaunchCenterUI t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        // Replaces the target inside the existing handle rather than allocating a new one. The
        // slot value and any copy of it keep the same handle and now reach t.
        gCHandle.Target = t;
        // Returns the slot it was given, so calls can be chained the way a C++ assignment is.
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLaunchCenterUIHandle(LaunchCenterUIHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        // The slot is zeroed after the free. Casting a zero IntPtr to GCHandle throws
        // InvalidOperationException, so a later Get, Set or Free on this slot fails at once
        // instead of using a released handle.
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static LaunchCenterUIHandle* AssignLaunchCenterUIHandle(LaunchCenterUIHandle* A_0, LaunchCenterUIHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        // A fresh handle to the same object is allocated instead of copying the handle value. Each
        // slot then owns its own handle, and freeing one leaves the other valid.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static LaunchCenterUIHandle* InitEmptyLaunchCenterUIHandle(LaunchCenterUIHandle* A_0)
    {
        // A handle with a null target lets Get return null and Set fill it later, without the slot
        // ever being zero.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static ILayoutBuilderNativeModel* GetNullLayoutBuilderNativeModel(LayoutBuilderWnd* A_0)
    {
        // Always returns null, whatever window is passed; callers must cope with no native model.
        return null;
    }

    internal static CRuntimeClass* GetLayoutBuilderRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    internal static AFX_MSGMAP* GetLayoutBuilderMessageMap(LayoutBuilderWnd* A_0)
    {
        return GetLayoutBuilderThisMessageMap();
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LayoutBuilderUI GetLayoutBuilderUI(LayoutBuilderUIHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LayoutBuilderUI)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static LayoutBuilderUIHandle* SetLayoutBuilderUI(LayoutBuilderUIHandle* A_0, WindowsUI.LayoutBuilderUI t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLayoutBuilderUIHandle(LayoutBuilderUIHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static LayoutBuilderUIHandle* InitEmptyLayoutBuilderUIHandle(LayoutBuilderUIHandle* A_0)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static void DestroyContainer(std.lr* A_0)
    {
        // Reuses the element-range teardown, so both container views must start with the same
        // layout.
        DestroyElementRange((std.lx*)A_0);
    }

    internal static void DestroyContainer(std.Block24Slot02* A_0)
    {
        jwy(A_0);
    }

    internal static void DestroyContainer(std.lp* A_0)
    {
        jwz((std.lu*)A_0);
    }

    internal static void DestroyElementRange(std.lx* A_0)
    {
        jxf((std.lz*)A_0, (std.mb*)A_0);
    }

    internal static void AllocateElementsInto(std.lx* A_0)
    {
        *(long*)A_0 = jxg((std.mb*)A_0);
    }

    internal static std.ly* AllocateElementArray(std.mb* A_0, ulong _Count)
    {
        // The limit is the largest count whose byte size still fits in a ulong: 461168601842738790
        // × 40 = 18446744073709551600, just under 2^64, so the multiply below cannot wrap for any
        // count that passes the check.
        if (_Count > 461168601842738790L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 40uL;
        void* result;
        // A zero count returns null without calling either allocator, so an empty container holds
        // a null buffer.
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

    internal static void DestroyRange(std.mg* A_0)
    {
        jxp((std.mh*)A_0);
    }

    internal static void DestroyRange(std.mi* A_0)
    {
        jxp((std.mh*)A_0);
    }

    internal static ulong MaxElementCount(std.lx* A_0)
    {
        // Must stay equal to the limit checked in AllocateElementArray, or a count reported as
        // allowed could overflow the 40-byte size multiply there.
        return 461168601842738790uL;
    }

    internal static std.ly* InsertElementsFromRange(std.lx* A_0, ulong* A_1)
    {
        // The first field of the container is passed on as a plain number along with the container
        // itself.
        long num = *(long*)A_0;
        return jya((std.mb*)A_0, num, A_1);
    }

    /// <summary>
    /// Placement delete frees nothing, because placement new takes no memory of its own.
    /// </summary>
    internal static void delete(void* A_0, void* A_1, m.__clr_placement_new_t A_2)
    {
    }

    internal static long GetInteropWindowHandle(LicenseEntryUpgradeInteropWindow* A_0)
    {
        return GetInteropWindowId((InteropWindow*)A_0);
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow GetLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow ReadLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseEntryUpgradeWindowHandle* SetLicenseEntryUpgradeWindow(LicenseEntryUpgradeWindowHandle* A_0, WindowsUI.LicenseStatus.LicenseEntryUpgradeWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseEntryUpgradeWindowHandle(LicenseEntryUpgradeWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static LicenseEntryUpgradeWindowHandle* AssignLicenseEntryUpgradeWindowHandle(LicenseEntryUpgradeWindowHandle* A_0, LicenseEntryUpgradeWindowHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static void DestroyContainer(std.Block16Slot24* A_0)
    {
        jyv((std.mn*)A_0);
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LicenseAgreement.LicenseAgreementWindow GetLicenseAgreementWindow(LicenseAgreementWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LicenseAgreement.LicenseAgreementWindow)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseAgreementWindowHandle* SetLicenseAgreementWindow(LicenseAgreementWindowHandle* A_0, WindowsUI.LicenseAgreement.LicenseAgreementWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseAgreementWindowHandle(LicenseAgreementWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static LicenseAgreementWindowHandle* AssignLicenseAgreementWindowHandle(LicenseAgreementWindowHandle* A_0, LicenseAgreementWindowHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseEntryWindow GetLicenseEntryWindow(LicenseEntryWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LicenseStatus.LicenseEntryWindow)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static LicenseEntryWindowHandle* SetLicenseEntryWindow(LicenseEntryWindowHandle* A_0, WindowsUI.LicenseStatus.LicenseEntryWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLicenseEntryWindowHandle(LicenseEntryWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static LicenseEntryWindowHandle* AssignLicenseEntryWindowHandle(LicenseEntryWindowHandle* A_0, LicenseEntryWindowHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.LicenseStatus.LicenseStatusWindow GetLicenseStatusWindow(LicenseStatusWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.LicenseStatus.LicenseStatusWindow)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LicenseStatusWindowHandle* SetLicenseStatusWindow(LicenseStatusWindowHandle* A_0, WindowsUI.LicenseStatus.LicenseStatusWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLicenseStatusWindowHandle(LicenseStatusWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static LicenseStatusWindowHandle* AssignLicenseStatusWindowHandle(LicenseStatusWindowHandle* A_0, LicenseStatusWindowHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    [SecuritySafeCritical]
    internal static LayoutObjectTreeManagedModel GetLayoutObjectTreeManagedModel(LayoutObjectTreeHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (LayoutObjectTreeManagedModel)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeLayoutObjectTreeHandle(LayoutObjectTreeHandle* A_0)
    {
        // Zeroing the slot after Free makes any later use of it throw on the cast instead of
        // reaching a released handle.
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SecuritySafeCritical]
    internal static AddonComponentsManagedModel GetAddonComponentsManagedModel(AddonComponentsHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (AddonComponentsManagedModel)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeAddonComponentsHandle(AddonComponentsHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SecuritySafeCritical]
    internal static FieldPickerManagedModel GetFieldPickerManagedModel(FieldPickerHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (FieldPickerManagedModel)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeFieldPickerHandle(FieldPickerHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    internal static void DestroyContainer(std.mt* A_0)
    {
        kbt((std.mz*)A_0);
    }

    internal static void DestroyContainer(std.ms* A_0)
    {
        kbu((std.na*)A_0);
    }

    [SecuritySafeCritical]
    internal static WindowsUI.DocumentWorkspace.ObjectsPaneWindow GetObjectsPaneWindow(ObjectsPaneWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.DocumentWorkspace.ObjectsPaneWindow)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.DocumentWorkspace.ObjectsPaneWindow ReadObjectsPaneWindow(ObjectsPaneWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.DocumentWorkspace.ObjectsPaneWindow)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ObjectsPaneWindowHandle* SetObjectsPaneWindow(ObjectsPaneWindowHandle* A_0, WindowsUI.DocumentWorkspace.ObjectsPaneWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeObjectsPaneWindowHandle(ObjectsPaneWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static ObjectsPaneWindowHandle* AssignObjectsPaneWindowHandle(ObjectsPaneWindowHandle* A_0, ObjectsPaneWindowHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static void DispatchWindowUpdate(ManageLayoutsWindow* A_0, int updateKind, [MarshalAs(UnmanagedType.U1)] bool canInteract)
    {
        // Only update kind 11 reaches EnableManageLayouts; every other kind is ignored, whatever
        // canInteract says.
        if (updateKind == 11)
        {
            EnableManageLayouts(A_0, canInteract);
        }
    }

    internal static void DestroyContainer(std.nc* A_0)
    {
        kco(A_0);
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ManageLayouts.ManageLayouts GetManageLayouts(ManageLayoutsHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.ManageLayouts.ManageLayouts)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ManageLayouts.ManageLayouts ReadManageLayouts(ManageLayoutsHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.ManageLayouts.ManageLayouts)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ManageLayoutsHandle* SetManageLayouts(ManageLayoutsHandle* A_0, WindowsUI.ManageLayouts.ManageLayouts t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeManageLayoutsHandle(ManageLayoutsHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static ManageLayoutsHandle* AssignManageLayoutsHandle(ManageLayoutsHandle* A_0, ManageLayoutsHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ManageLayoutsHandle* InitEmptyManageLayoutsHandle(ManageLayoutsHandle* A_0)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    /// <summary>
    /// The elements are raw pointers, so destroying them runs nothing. The nodes they point to are
    /// not released here.
    /// </summary>
    internal static void DestroyNodeRange(ILayoutNode** _First, ILayoutNode** _Last, std.ne* A_2)
    {
    }

    internal static void DestroyContainerBuffer(std.nf* A_0)
    {
        // The first 8 bytes of the slot hold the buffer, and a null buffer skips kco.
        void* buffer = (void*)(*(long*)A_0);
        if (buffer != null)
        {
            kco((long)buffer);
        }
    }

    internal static ulong MaxLayoutNodeCount(std.nc* A_0)
    {
        // Must stay equal to the limit checked in AllocateLayoutNodes, for the same reason with
        // 8-byte slots.
        return 2305843009213693951uL;
    }

    internal static ILayoutNode** AllocateLayoutNodes(std.ne* A_0, ulong _Count)
    {
        // Same bound for 8-byte slots: 2305843009213693951 is 2^61 − 1, and times 8 it gives
        // 18446744073709551608, the last multiple of 8 below 2^64.
        if (_Count > 2305843009213693951L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 8uL;
        void* result;
        // A zero count returns null without calling either allocator.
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

    internal static NETFramework* PassThroughNetFramework(NETFramework* A_0, NETFramework* A_1)
    {
        // Returns the destination unchanged. A_1 is never read, so nothing is copied here.
        return A_0;
    }

    internal static NETFramework* PassThroughNetFrameworkCopy(NETFramework* A_0, NETFramework* A_1)
    {
        // Same as PassThroughNetFramework: A_1 is never read.
        return A_0;
    }

    internal static void InitializeGlobalHandlers()
    {
        _ = Application.Current;
        WindowsUI.GlobalEventHandler.RegisterHandlers();
    }

    internal static void ApplyLanguageCulture(int langID)
    {
        CultureInfo cultureInfo;
        // Any id not listed here, including 0 and negative values, falls back to English.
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
        // Both cultures are set on the calling thread only; other threads keep their own cultures.
        // The UI culture is set as well, so resource lookups on this thread follow the same
        // language.
        Thread.CurrentThread.CurrentCulture = cultureInfo;
        Thread.CurrentThread.CurrentUICulture = cultureInfo;
    }

    internal static void EnableSecureProtocols()
    {
        // Assignment replaces the whole set instead of adding to it. Afterwards the process offers
        // exactly TLS 1.0, 1.1, 1.2 and 1.3.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
    }

    internal static void DestroyContainer(std.lm* A_0)
    {
        kef((std.kx*)A_0);
    }

    internal static void ReleaseIntActionSlot(IntActionSlot* A_0)
    {
        // IntActionSlot and IntActionHandle are read the same way, as a 64-bit handle in the first 8 bytes, so the cast
        // frees the same slot and zeroes it.
        FreeIntActionHandle((IntActionHandle*)A_0);
    }

    [SecuritySafeCritical]
    internal static Action<int> GetIntActionDelegate(IntActionHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (Action<int>)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeIntActionHandle(IntActionHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static IntActionHandle* AssignIntActionHandle(IntActionHandle* A_0, IntActionHandle* A_1)
    {
        // A new handle is allocated for the same delegate, so each slot can be freed on its own.
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static void DestroyContainer(std.kx* A_0)
    {
        kef(A_0);
    }

    /// <summary>
    /// Always returns null; neither argument is read.
    /// </summary>
    internal static std.ld* GetNullNodeLocation(std.no* A_0, void* A_1)
    {
        return null;
    }

    internal static void ReleaseGuardBuffer(std.bk.__l2._Guard_type* A_0)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)A_0);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void ReleaseGuardBuffer(std.bl.__l2._Guard_type* A_0)
    {
        m._Guard* _Guard = (m._Guard*)(*(long*)A_0);
        if (_Guard != null)
        {
            delete(_Guard, 16uL);
        }
    }

    internal static void DestroyContainer(std.Block16Slot08* A_0)
    {
        // Reuses the element-range teardown, so both container views must start with the same
        // layout.
        DestroyElementRange((std.nr*)A_0);
    }

    internal static void DestroyElementRange(std.nr* A_0)
    {
        kfj((std.ns*)A_0, (std.nt*)A_0);
    }

    internal static void AllocateNodesInto(std.nr* A_0)
    {
        *(long*)A_0 = kfk((std.nt*)A_0);
    }

    internal static std.nw* AllocateNodeArray(std.nt* A_0, ulong _Count)
    {
        // Same bound for 32-byte nodes: 576460752303423487 is 2^59 − 1, and times 32 it gives
        // 18446744073709551584.
        if (_Count > 576460752303423487L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 32uL;
        void* result;
        // A zero count returns null without calling either allocator.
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

    internal static void DestroyContainer(std.oa* A_0)
    {
        kfr((std.ob*)A_0);
    }

    internal static void DestroyContainer(std.oc* A_0)
    {
        kfr((std.ob*)A_0);
    }

    internal static ulong MaxNodeArrayCount(std.nr* A_0)
    {
        // Must stay equal to the limit checked in AllocateNodeArray, for the same reason with
        // 32-byte nodes.
        return 576460752303423487uL;
    }

    internal static std.Block8Slot03* MoveAssignContainer(std.Block8Slot03* A_0, std.Block8Slot03* A_1)
    {
        // The source is zeroed before the destination is written, so only one slot owns the
        // pointer afterwards. When both arguments are the same slot, the pointer is read, cleared
        // and written back, so it survives.
        IPopoverUnmanagedModel* intPtr = (IPopoverUnmanagedModel*)(*(long*)A_1);
        *(long*)A_1 = 0L;
        *(long*)A_0 = (long)intPtr;
        return A_0;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ProgressDialog GetProgressDialog(ProgressDialogHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.ProgressDialog)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.ProgressDialog ReadProgressDialog(ProgressDialogHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.ProgressDialog)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ProgressDialogHandle* SetProgressDialog(ProgressDialogHandle* A_0, WindowsUI.ProgressDialog t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeProgressDialogHandle(ProgressDialogHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SpecialName]
    internal static ProgressDialogHandle* AssignProgressDialogHandle(ProgressDialogHandle* A_0, ProgressDialogHandle* A_1)
    {
        IntPtr target = new IntPtr(*(long*)A_1);
        GCHandle gCHandle = (GCHandle)target;
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)A_0 = (long)intPtr.ToPointer();
        return A_0;
    }

    internal static void DestroyContainer(std.Block24Slot09* A_0)
    {
        kgt(A_0);
    }

    internal static void ReleaseBuffer(std.oh* A_0)
    {
        // The first 8 bytes of the slot hold the buffer, and a null buffer skips jbl.
        void* buffer = (void*)(*(long*)A_0);
        if (buffer != null)
        {
            jbl((long)buffer);
        }
    }

    [SecuritySafeCritical]
    internal static QuickOpenManagedModel GetQuickOpenModel(QuickOpenModelHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (QuickOpenManagedModel)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeQuickOpenModelHandle(QuickOpenModelHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }

    [SecuritySafeCritical]
    internal static WindowsUI.QuickOpen.QuickOpenWindow GetQuickOpenWindow(QuickOpenWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        return (WindowsUI.QuickOpen.QuickOpenWindow)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static QuickOpenWindowHandle* SetQuickOpenWindow(QuickOpenWindowHandle* A_0, WindowsUI.QuickOpen.QuickOpenWindow t)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Target = t;
        return A_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeQuickOpenWindowHandle(QuickOpenWindowHandle* A_0)
    {
        IntPtr target = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)target;
        gCHandle.Free();
        *(long*)A_0 = 0L;
    }
}
#pragma warning restore
