// Stand-in for the managed UI assembly WindowsUI, which is not part of this module: the types that
// the helpers name, with only the members they use.
namespace WindowsUI
{
    public class ButtonBarSetupUI { }
    public class ButtonSetupUI { }
    public class EARNewPasswordUI { }
    public class EAROpenUI { }
    public class FMWindow { public static object appKeyGetter; }
    public class GlobalEventHandler { public static void RegisterHandlers() { } }
    public class HostedTagAlertUI { }
    public interface IManagedHUDNotificationSubject { }
    public class LaunchCenterUI { }
    public class LayoutBuilderUI { }
    public class ProgressDialog { }
    public class SelectConnectWorkflowUI { }
    public class ServerUploadUI { }
    public class StyleNameDialog { }
    public class ThemeNameDialog { }
    public class ThemePickerUI { }
    public class WPFBarCodeOptionsDialog { }
    public class WPFCameraStillOptionsDialog { }
    public class WPFCameraVideoOptionsDialog { }
    public class WPFDotControlSetupDialog { }
    public class WPFMicrophoneOptionsDialog { }
    public class WPFRefreshObjectOptionDlg { }
    public class WPFSignatureOptionsDialog { }
}

namespace WindowsUI.About { public class AboutWindow { } }
namespace WindowsUI.AddonCreation { public class AddonCreationDialog { } }
namespace WindowsUI.AdvancedOption { public class AdvancedOptionDialog { } }
namespace WindowsUI.CustomFunctions { public class CustomFunctions { } }
namespace WindowsUI.DocumentWorkspace { public class ObjectsPaneWindow { } }
namespace WindowsUI.ImportFunctions { public class ImportFunctions { } }
namespace WindowsUI.LicenseAgreement { public class LicenseAgreementWindow { } }
namespace WindowsUI.ManageLayouts { public class ManageLayouts { } }
namespace WindowsUI.QuickOpen { public class QuickOpenWindow { } }
namespace WindowsUI.SecurityAccess { public class ManageSecurityWindow { } }

namespace WindowsUI.LicenseStatus
{
    public class LicenseEntryUpgradeWindow { }
    public class LicenseEntryWindow { }
    public class LicenseStatusWindow { }
}

namespace WindowsUI.Scripting
{
    public class CalcDialog { }
    public class DebugWorkspace { }
    public class EditWorkspace { }
    public class Preferences { }
}

namespace WindowsUI.UploadtoServer
{
    public class ChangeFolderDlg { }
    public interface IHostFolder { }
    public interface IUploadingItem { }
    public delegate void ProgressCallback();
    public delegate void FinishCallback();
}
