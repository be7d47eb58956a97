/// <summary>
/// Ten model and controller classes are empty types. InteropAppServices keeps the CAppServices
/// pointer it is given and uses it no further here. HostFolder and UploadingItem implement the
/// WindowsUI upload interfaces with no members. Each SendOrPostLambdaInvoker keeps a pointer to a
/// native state holder; Invoke ignores its state argument, reads the holder as a callback handle
/// slot through Module1 and calls the delegate found there, so the holder must still be live when
/// Invoke runs.
/// </summary>
internal class AboutManagedModel { }
internal class AddonComponentsManagedModel { }
internal class AddonCreationDialogManagedModel { }
internal class AdvancedOptionManagedModel { }
internal class CustomFunctionsManagedModel { }
internal class FieldPickerManagedModel { }
internal class ImportFunctionsManagedModel { }
internal class LayoutObjectTreeManagedModel { }
internal class QuickOpenManagedModel { }
internal class ManagedSegmentsInteropController { }

internal unsafe class InteropAppServices
{
    private readonly global::CAppServices* cAppServices;

    internal InteropAppServices(global::CAppServices* cAppServices)
    {
        this.cAppServices = cAppServices;
    }
}

namespace UploadingModelInterop
{
    internal class HostFolder : global::WindowsUI.UploadtoServer.IHostFolder { }
    internal class UploadingItem : global::WindowsUI.UploadtoServer.IUploadingItem { }
}

namespace LambdaUtility
{
    internal unsafe class SendOrPostLambdaInvoker
    {
        private readonly global::SendOrPostLambdaStateHolder* lambda;

        internal SendOrPostLambdaInvoker(global::SendOrPostLambdaStateHolder* lambda)
        {
            this.lambda = lambda;
        }

        internal void Invoke(object state)
        {
            global::Module1.GetProgressCallback((global::ProgressCallbackHandleSlot*)lambda)();
        }
    }

    internal unsafe class SendOrPostLambdaInvokerAlt
    {
        private readonly global::SendOrPostLambdaStateHolderAlt* lambda;

        internal SendOrPostLambdaInvokerAlt(global::SendOrPostLambdaStateHolderAlt* lambda)
        {
            this.lambda = lambda;
        }

        internal void Invoke(object state)
        {
            global::Module1.GetFinishCallback((global::FinishCallbackHandleSlot*)lambda)();
        }
    }
}
