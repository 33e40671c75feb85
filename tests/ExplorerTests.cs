/// <summary>
/// Drives the explorer calls through the slot overloads, as the host does. Every test shares the
/// one static manager and the static property registry, so each test uses names of its own; an
/// explorer left open by one test is still in the list for the next.
/// </summary>
public class ExplorerTests {
    /// <summary>
    /// Lays out a slot the way Program does: the address of an unmanaged ANSI copy of the name goes
    /// in its 8 bytes.
    /// </summary>
    private static unsafe std.StdSlot Slot(string name) {
        std.StdSlot slot;
        *(System.IntPtr*)&slot = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
        return slot;
    }
    [Xunit.Fact]
    public unsafe void ShownExplorersAreOpen() {
        // ShownNever is never shown, so the last check confirms that lookups do not invent
        // instances.
        std.StdSlot first = Slot("ShownFirst"), second = Slot("ShownSecond"), unknown = Slot("ShownNever");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &first);
        Module1.ShowExplorer(Module1.GetExplorerManager(), &second);
        Xunit.Assert.True(Module1.ExplorerExists(Module1.GetExplorerManager(), &first) && Module1.IsExplorerOpen(Module1.GetExplorerManager(), &first));
        Xunit.Assert.True(Module1.ExplorerExists(Module1.GetExplorerManager(), &second) && Module1.IsExplorerOpen(Module1.GetExplorerManager(), &second));
        // A shown dialog is open, so it cannot also be hidden.
        Xunit.Assert.False(Module1.IsExplorerHidden(Module1.GetExplorerManager(), &second));
        Xunit.Assert.False(Module1.ExplorerExists(Module1.GetExplorerManager(), &unknown));
    }
    [Xunit.Fact]
    public unsafe void ClosedExplorerIsHidden() {
        std.StdSlot name = Slot("Closed");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &name);
        Module1.CloseExplorerInstance(Module1.GetExplorerManager(), Module1.FindExplorer(Module1.GetExplorerManager(), &name));
        // Closing keeps the instance in the list: it still exists, but it is hidden and not open.
        Xunit.Assert.True(Module1.ExplorerExists(Module1.GetExplorerManager(), &name));
        Xunit.Assert.False(Module1.IsExplorerOpen(Module1.GetExplorerManager(), &name));
        Xunit.Assert.True(Module1.IsExplorerHidden(Module1.GetExplorerManager(), &name));
    }
    [Xunit.Fact]
    public unsafe void MoveWhileShownAndWhileClosed() {
        std.StdSlot name = Slot("Moved");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &name);
        Xunit.Assert.True(Module1.MoveExplorer(Module1.GetExplorerManager(), &name, 10, 20));
        Xunit.Assert.Equal(new System.Drawing.Point(10, 20), Module1.FindExplorer(Module1.GetExplorerManager(), &name).InstanceDialog.Location);
        // After closing, the move must still reach the state: whether ShowExplorer reshows the old
        // dialog or rebuilds a disposed one from InstanceState, the reopened dialog has to sit at
        // 30,40.
        Module1.CloseExplorerInstance(Module1.GetExplorerManager(), Module1.FindExplorer(Module1.GetExplorerManager(), &name));
        Xunit.Assert.True(Module1.MoveExplorer(Module1.GetExplorerManager(), &name, 30, 40));
        Module1.ShowExplorer(Module1.GetExplorerManager(), &name);
        Xunit.Assert.Equal(new System.Drawing.Point(30, 40), Module1.FindExplorer(Module1.GetExplorerManager(), &name).InstanceDialog.Location);
    }
    [Xunit.Fact]
    public unsafe void MoveOffScreenOrOfUnknownIsRefused() {
        std.StdSlot name = Slot("Refused"), unknown = Slot("RefusedNever");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &name);
        // No screen reaches 100000,100000, so the test expects the point to be refused as
        // off-screen.
        Xunit.Assert.False(Module1.MoveExplorer(Module1.GetExplorerManager(), &name, 100000, 100000));
        // An explorer that was never shown cannot be moved.
        Xunit.Assert.False(Module1.MoveExplorer(Module1.GetExplorerManager(), &unknown, 10, 10));
    }
    [Xunit.Fact]
    public unsafe void RenameAndRestoreByState() {
        std.StdSlot before = Slot("Before"), after = Slot("After");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &before);
        Module1.RenameExplorer(Module1.GetExplorerManager(), &before, &after);
        Xunit.Assert.False(Module1.ExplorerExists(Module1.GetExplorerManager(), &before));
        Xunit.Assert.Equal("After", Module1.FindExplorer(Module1.GetExplorerManager(), &after).InstanceDialog.Text);
        MaxCustomControls.ExplorerCustomizationState state = new MaxCustomControls.ExplorerCustomizationState();
        state.InstanceName = "After";
        // The control was built with the text Before, and RenameExplorer retitles only the dialog,
        // so this expects GetInstanceByState to match a new state object by name and bring the
        // control up to date.
        Xunit.Assert.Equal("After", Module1.GetInstanceByState(Module1.GetExplorerManager(), state).InstanceDialog.ExplorerControl.Text);
        state.InstanceName = "Before";
        Xunit.Assert.Null(Module1.GetInstanceByState(Module1.GetExplorerManager(), state));
        // A null state is expected to give null rather than throw.
        Xunit.Assert.Null(Module1.GetInstanceByState(Module1.GetExplorerManager(), null));
    }
    [Xunit.Fact]
    public unsafe void PreloadLoadsTheHostControls() {
        Module1.PreloadSceneExplorerControl(Module1.GetExplorerManager());
        // Preloading is expected to load the host's control assembly into the current domain.
        Xunit.Assert.Contains(System.AppDomain.CurrentDomain.GetAssemblies(), assembly => assembly.GetName().Name == "MaxCustomControls");
    }
    [Xunit.Fact]
    public unsafe void RemovePropertyLeavesTheOthers() {
        System.Collections.Generic.List<string> names = SceneExplorer.NodePropertyRegistry.GetInstance().PropertyNames;
        // Equal below compares the whole list, so the registry must be empty before this test
        // seeds it.
        names.AddRange(new string[] { "Name", "Hidden", "Frozen" });
        std.StdSlot property = Slot("Hidden");
        Module1.RemoveNodeProperty(Module1.GetExplorerManager(), Module1.GetStringText(&property));
        // List.Remove takes out the first match and shifts the rest down, so the order is kept.
        Xunit.Assert.Equal(new string[] { "Name", "Frozen" }, names);
    }
    [Xunit.Fact]
    public unsafe void NotifySavesPlacesAndClosesAll() {
        std.StdSlot name = Slot("Notified");
        Module1.ShowExplorer(Module1.GetExplorerManager(), &name);
        Module1.MoveExplorer(Module1.GetExplorerManager(), &name, 50, 60);
        // HandleNotify with null arguments is expected to save each open dialog's position into
        // its state before closing it, as the FormLocation check shows.
        Module1.HandleNotify(null, null);
        Xunit.Assert.Equal(new System.Drawing.Point(50, 60), Module1.FindExplorer(Module1.GetExplorerManager(), &name).InstanceState.FormLocation);
        Xunit.Assert.DoesNotContain(Module1.GetInstances(Module1.GetExplorerManager()), instance => instance.InstanceDialogVisible);
    }
}
