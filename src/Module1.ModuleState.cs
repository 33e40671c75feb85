internal partial class Module1 {
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for its whole lifetime, so
    /// native code can hold pointers to them.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Support.Progress.State LoadProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Support.Progress.State ExportProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Support.Progress.State SaveProgress;
    /// <summary>
    /// OnAppExitEvent sets this to 1 the first time it runs. ResetExitGuard sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitGuard;
    /// <summary>
    /// While this is 0, OnAppExitEvent does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ShutdownState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Support.Progress.State ImportProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Support.ByteSlot ManagedHost;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.AllocatorHandle DefaultAllocator;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.AllocatorHandle TempAllocator;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.FactoryHandle MainFactory;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.AllocatorHandle FallbackAllocator;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.FactoryHandle ArchiveFactory;

    /// <summary>
    /// Setting this to 0 turns OnAppExitEvent into a no-op.
    /// </summary>
    internal static void ResetShutdownState() {
        ShutdownState = 0;
    }
    /// <summary>
    /// Lets OnAppExitEvent run its callback again on the next event.
    /// </summary>
    internal static void ResetExitGuard() {
        ExitGuard = 0;
    }
    internal static void ResetInitialized() {
        IsInitialized = false;
    }
    /// <summary>
    /// The four progress reset methods each set their state back to Normal.
    /// </summary>
    internal static void ResetLoadProgress() {
        LoadProgress = Support.Progress.State.Normal;
    }
    internal static void ResetSaveProgress() {
        SaveProgress = Support.Progress.State.Normal;
    }
    internal static void ResetImportProgress() {
        ImportProgress = Support.Progress.State.Normal;
    }
    internal static void ResetExportProgress() {
        ExportProgress = Support.Progress.State.Normal;
    }
}
