/*
 * Checks the slot helpers, each working on an 8-byte long that holds a GCHandle value. Empty slots
 * must read null, and set and get must round-trip the object. Copies get their own handle, and
 * frees zero the slot and make any later use throw. A slot holding another type fails with
 * InvalidCastException, and callback holders run their delegate either directly or through a
 * SynchronizationContext.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

public unsafe class SlotTests
{
    /// <summary>
    /// Allocates a normal GCHandle and returns its value as the long a slot holds; a Free or
    /// Release helper must release it, or the target stays rooted.
    /// </summary>
    internal static long HandleTo(object target) => (long)GCHandle.ToIntPtr(GCHandle.Alloc(target));

    [Fact]
    public void SlotsKeepDialogsModelsDelegatesArraysAndContexts()
    {
        long dialogSlot = 0, dialogCopy = 0;
        var dialog = new WindowsUI.LaunchCenterUI();
        Module1.InitEmptyLaunchCenterUIHandle((LaunchCenterUIHandle*)&dialogSlot);
        Assert.Null(Module1.GetLaunchCenterUI((LaunchCenterUIHandle*)&dialogSlot));
        Module1.SetLaunchCenterUI((LaunchCenterUIHandle*)&dialogSlot, dialog);
        Assert.Same(dialog, Module1.ReadLaunchCenterUIHandle((LaunchCenterUIHandle*)&dialogSlot));
        Module1.AssignLaunchCenterUIHandle((LaunchCenterUIHandle*)&dialogCopy, (LaunchCenterUIHandle*)&dialogSlot);
        Assert.Same(dialog, Module1.GetLaunchCenterUI((LaunchCenterUIHandle*)&dialogCopy));
        Module1.FreeLaunchCenterUIHandle((LaunchCenterUIHandle*)&dialogSlot);
        Module1.FreeLaunchCenterUIHandle((LaunchCenterUIHandle*)&dialogCopy);
        // A sum of 0 shows both frees reset their slot, the copy included.
        Assert.Equal(0, dialogSlot + dialogCopy);

        var model = new QuickOpenManagedModel();
        // A slot filled straight from HandleTo needs no init call before it is read.
        long modelSlot = HandleTo(model);
        Assert.Same(model, Module1.GetQuickOpenModel((QuickOpenModelHandle*)&modelSlot));
        Module1.FreeQuickOpenModelHandle((QuickOpenModelHandle*)&modelSlot);

        Action<uint> action = _ => { };
        long actionSlot = HandleTo(action), actionCopy = 0;
        // Copy takes the destination first and the source second.
        Module1.CopyUIntActionHandle((UIntActionHandle*)&actionCopy, (UIntActionHandle*)&actionSlot);
        Assert.Same(action, Module1.GetUIntActionDelegate((UIntActionHandle*)&actionCopy));
        // Two different release helpers accept the same action handle, and both leave their slot
        // at 0.
        Module1.ReleaseUIntActionSlot((UIntActionSlot*)&actionSlot);
        Module1.ReleaseActionListener((ActionListenerHandle*)&actionCopy);
        Assert.Equal(0, actionSlot + actionCopy);

        var folders = new WindowsUI.UploadtoServer.IHostFolder[] { new UploadingModelInterop.HostFolder() };
        long arraySlot = HandleTo(folders);
        Assert.Same(folders, Module1.GetHostFolderArray((HostFolderArrayHandleSlot*)&arraySlot));
        Module1.FreeHostFolderArrayHandle((HostFolderArrayHandleSlot*)&arraySlot);

        var context = new SynchronizationContext();
        long contextSlot = HandleTo(context), contextCopy = 0;
        Module1.CopySyncContextHandle((SyncContextHandleSlot*)&contextCopy, (SyncContextHandleSlot*)&contextSlot);
        Assert.Same(context, Module1.GetSyncContext((SyncContextHandleSlot*)&contextCopy));
        Module1.FreeSyncContextHandle((SyncContextHandleSlot*)&contextSlot);
        Module1.FreeSyncContextHandle((SyncContextHandleSlot*)&contextCopy);
    }

    [Fact]
    public void FreedSlotThrowsOnItsNextUse()
    {
        long value = 0;
        var slot = (ThemePickerHandleSlot*)&value;
        // After a free, reading, setting and freeing again all throw, so a slot must not be freed
        // twice.
        Module1.AllocateEmptyThemePickerHandle(slot);
        Module1.FreeThemePickerHandle(slot);
        Assert.Throws<InvalidOperationException>(() => Module1.GetThemePickerUI(slot));
        Assert.Throws<InvalidOperationException>(() => { Module1.SetThemePickerUI(slot, null); });
        Assert.Throws<InvalidOperationException>(() => Module1.FreeThemePickerHandle(slot));
    }

    [Fact]
    public void CopyKeepsItsOwnHandle()
    {
        long slot = 0, copy = 0;
        var first = new WindowsUI.Scripting.DebugWorkspace();
        var second = new WindowsUI.Scripting.DebugWorkspace();
        Module1.AllocateEmptyDebugWorkspaceHandle((DebugWorkspaceHandleSlot*)&slot);
        Module1.SetDebugWorkspace((DebugWorkspaceHandleSlot*)&slot, first);
        Module1.CopyDebugWorkspaceHandle((DebugWorkspaceHandleSlot*)&copy, (DebugWorkspaceHandleSlot*)&slot);
        // The copy holds a different handle value, so setting it below does not change what the
        // slot holds.
        Assert.NotEqual(slot, copy);

        Module1.SetDebugWorkspace((DebugWorkspaceHandleSlot*)&copy, second);
        Assert.Same(first, Module1.GetDebugWorkspace((DebugWorkspaceHandleSlot*)&slot));

        Module1.FreeDebugWorkspaceHandle((DebugWorkspaceHandleSlot*)&slot);
        // Freeing the slot leaves the copy's handle and its second workspace intact.
        Assert.Same(second, Module1.GetDebugWorkspaceFromHandle((DebugWorkspaceHandleSlot*)&copy));
        Module1.FreeDebugWorkspaceHandle((DebugWorkspaceHandleSlot*)&copy);
    }

    [Fact]
    public void SlotHoldingAnotherTypeThrowsOnRead()
    {
        long value = HandleTo(new WindowsUI.ThemeNameDialog());
        var slot = (StyleNameDialogHandleSlot*)&value;
        Assert.Throws<InvalidCastException>(() => Module1.GetStyleNameDialog(slot));
        // Freeing still succeeds on the mismatched slot.
        Module1.FreeStyleNameDialogHandle(slot);
    }

    [Fact]
    public void SendOrPostCallbacksRunTheHeldCallback()
    {
        int progress = 0, finished = 0;
        long progressHolder = HandleTo(new WindowsUI.UploadtoServer.ProgressCallback(() => progress++));
        long finishHolder = HandleTo(new WindowsUI.UploadtoServer.FinishCallback(() => finished++));

        // The progress callback is invoked directly with null state; Send on a plain
        // SynchronizationContext runs the finish callback synchronously on this thread, so both
        // counts are 1 right after.
        Module1.CreateSendOrPostCallback((SendOrPostLambdaStateHolder*)&progressHolder)(null);
        new SynchronizationContext().Send(Module1.CreateSendOrPostCallbackAlt((SendOrPostLambdaStateHolderAlt*)&finishHolder), null);
        Assert.Equal((1, 1), (progress, finished));

        // The progress holder is released through the general callback-holder helper, and both
        // words end at 0.
        Module1.ReleaseCallbackHolder((CallbackLambdaStateHolder*)&progressHolder);
        Module1.ReleaseFinishCallbackHolder((SendOrPostLambdaStateHolderAlt*)&finishHolder);
        Assert.Equal(0, progressHolder + finishHolder);
    }
}
