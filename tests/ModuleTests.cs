/// <summary>
/// Checks the module's lifetime. Touching Module1 starts it through the static constructor, and
/// OnAppExitEvent closes the explorers, frees the manager and clears the startup flags, even when
/// it is raised twice.
/// </summary>
public class ModuleTests {
    [Xunit.Fact]
    public unsafe void FirstCallStartsTheModule() {
        // Any member access runs the static constructor first; StartModule sets cw, cz, dd and
        // __initialized only when ShouldRunStartupCleanup returns true, so this test expects that
        // branch to have run.
        Module1.GetExplorerManager();
        Xunit.Assert.True(Module1.IsInitialized);
        Xunit.Assert.Equal(1, Module1.ShutdownState);
        Xunit.Assert.Equal(1, Module1.da);
        Xunit.Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Xunit.Assert.True(Module1.cw && Module1.cz && Module1.dd);
    }
    [Xunit.Fact]
    public unsafe void ExitClosesExplorersAndStopsTheModuleOnce() {
        Module1.ShowExplorer(Module1.GetExplorerManager(), "Exiting");
        SceneExplorerView.SceneExplorerInstance instance = Module1.FindExplorer(Module1.GetExplorerManager(), "Exiting");
        // Raised twice, as both ProcessExit and DomainUnload can raise it.
        Module1.OnAppExitEvent(null, System.EventArgs.Empty);
        Module1.OnAppExitEvent(null, System.EventArgs.Empty);
        // The instance fetched before exit still shows its dialog closed.
        Xunit.Assert.False(instance.InstanceDialogVisible);
        Xunit.Assert.True(null == Module1.ExplorerManager);
        Xunit.Assert.Equal(0, Module1.da);
        Xunit.Assert.False(Module1.cw || Module1.cz || Module1.dd);
        Xunit.Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        // Loaded again, as the host does, so that the other tests find the module started.
        Support.LanguageSupport languageSupport;
        *(long*)&languageSupport = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        Module1.InitializeManagedModule(&languageSupport);
        Module1.FreeNativeGcHandle(&languageSupport);
    }
    [Xunit.Fact]
    public unsafe void HandleHelpersReleaseAndClearTheirSlots() {
        StringSlot slot;
        *(long*)&slot = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc("text");
        // Each helper is expected to release what its slot holds and leave the slot zeroed.
        Module1.ReleaseHandleBz(&slot);
        Xunit.Assert.Equal(0L, *(long*)&slot);
        ManagedServices.ManagedSlot services;
        *(System.IntPtr*)&services = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("text");
        Module1.DestroyManagedServices(&services);
        Xunit.Assert.Equal(0L, *(long*)&services);
    }
}
