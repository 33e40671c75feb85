internal partial class Module1 {
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static bool cw;
    internal static bool cz;
    internal static bool dd;
    internal static int da;

    /// <summary>
    /// Runs once, before the first use of any Module1 member, so the host's first call starts the
    /// module; the 8-byte LanguageSupport holds a GCHandle to null while InitializeManagedModule
    /// runs and is freed right after.
    /// </summary>
    static unsafe Module1() {
        Support.LanguageSupport languageSupport;
        *(long*)&languageSupport = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        InitializeManagedModule(&languageSupport);
        FreeNativeGcHandle(&languageSupport);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDefaultDomain() {
        return System.AppDomain.CurrentDomain.IsDefaultAppDomain();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupSafe() {
        return IsSafeForManagedCode();
    }
    /// <summary>
    /// The flag resets run only when ShouldRunStartupCleanup returns true, but ShutdownState,
    /// IsInitialized and the exit subscriptions are set on every call.
    /// </summary>
    internal static unsafe void StartModule(Support.LanguageSupport* t) {
        if (ShouldRunStartupCleanup()) {
            __native_startup_state = __enative_startup_state.__initialized;
            cz = true;
            dd = true;
            ResetShutdownState();
            ResetExitGuard();
            ResetInitialized();
            ResetLoadProgress();
            ResetSaveProgress();
            ResetImportProgress();
            ResetExportProgress();
            cw = true;
        }
        ShutdownState = 1;
        IsInitialized = true;
        // ProcessExit and DomainUnload both route to OnAppExitEvent, so it may be raised twice on
        // the way out.
        System.AppDomain.CurrentDomain.ProcessExit += OnAppExitEvent;
        System.AppDomain.CurrentDomain.DomainUnload += OnAppExitEvent;
    }
    internal static unsafe void qe() {
        RunExitCallbacks(null);
    }
    internal static unsafe void _app_exit_callback() {
        // The manager is created lazily and cleared on exit, so there may be nothing to close.
        if (null != ExplorerManager) {
            CloseAllExplorers(ExplorerManager);
        }
    }
    internal static unsafe void _exit_callback() {
        if (null != ExplorerManager) {
            // The list's handle is read from the block, so it is freed before the block; nulling
            // the field makes a second call do nothing and lets a later GetExplorerManager
            // allocate a new block.
            FreeGcHandle((PointerSlot*)ExplorerManager);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ExplorerManager);
            ExplorerManager = null;
        }
    }
}
