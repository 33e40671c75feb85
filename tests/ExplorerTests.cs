public class ExplorerTests {
    private static unsafe std.StdSlot Slot(string name) {
        std.StdSlot slot;
        *(System.IntPtr*)&slot = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
        return slot;
    }
    [Xunit.Fact]
    public unsafe void ShownExplorersAreOpen() {
        std.StdSlot first = Slot("ShownFirst"), second = Slot("ShownSecond"), unknown = Slot("ShownNever");
        Module1.ShowExplorer(Module1.sq(), &first);
        Module1.ShowExplorer(Module1.sq(), &second);
        Xunit.Assert.True(Module1.ExplorerExists(Module1.sq(), &first) && Module1.IsExplorerOpen(Module1.sq(), &first));
        Xunit.Assert.True(Module1.ExplorerExists(Module1.sq(), &second) && Module1.IsExplorerOpen(Module1.sq(), &second));
        Xunit.Assert.False(Module1.IsExplorerHidden(Module1.sq(), &second));
        Xunit.Assert.False(Module1.ExplorerExists(Module1.sq(), &unknown));
    }
    [Xunit.Fact]
    public unsafe void ClosedExplorerIsHidden() {
        std.StdSlot name = Slot("Closed");
        Module1.ShowExplorer(Module1.sq(), &name);
        Module1.CloseExplorerInstance(Module1.sq(), Module1.tw(Module1.sq(), &name));
        Xunit.Assert.True(Module1.ExplorerExists(Module1.sq(), &name));
        Xunit.Assert.False(Module1.IsExplorerOpen(Module1.sq(), &name));
        Xunit.Assert.True(Module1.IsExplorerHidden(Module1.sq(), &name));
    }
    [Xunit.Fact]
    public unsafe void MoveWhileShownAndWhileClosed() {
        std.StdSlot name = Slot("Moved");
        Module1.ShowExplorer(Module1.sq(), &name);
        Xunit.Assert.True(Module1.MoveExplorer(Module1.sq(), &name, 10, 20));
        Xunit.Assert.Equal(new System.Drawing.Point(10, 20), Module1.tw(Module1.sq(), &name).InstanceDialog.Location);
        Module1.CloseExplorerInstance(Module1.sq(), Module1.tw(Module1.sq(), &name));
        Xunit.Assert.True(Module1.MoveExplorer(Module1.sq(), &name, 30, 40));
        Module1.ShowExplorer(Module1.sq(), &name);
        Xunit.Assert.Equal(new System.Drawing.Point(30, 40), Module1.tw(Module1.sq(), &name).InstanceDialog.Location);
    }
    [Xunit.Fact]
    public unsafe void MoveOffScreenOrOfUnknownIsRefused() {
        std.StdSlot name = Slot("Refused"), unknown = Slot("RefusedNever");
        Module1.ShowExplorer(Module1.sq(), &name);
        Xunit.Assert.False(Module1.MoveExplorer(Module1.sq(), &name, 100000, 100000));
        Xunit.Assert.False(Module1.MoveExplorer(Module1.sq(), &unknown, 10, 10));
    }
    [Xunit.Fact]
    public unsafe void RenameAndRestoreByState() {
        std.StdSlot before = Slot("Before"), after = Slot("After");
        Module1.ShowExplorer(Module1.sq(), &before);
        Module1.RenameExplorer(Module1.sq(), &before, &after);
        Xunit.Assert.False(Module1.ExplorerExists(Module1.sq(), &before));
        Xunit.Assert.Equal("After", Module1.tw(Module1.sq(), &after).InstanceDialog.Text);
        MaxCustomControls.ExplorerCustomizationState state = new MaxCustomControls.ExplorerCustomizationState();
        state.InstanceName = "After";
        Xunit.Assert.Equal("After", Module1.GetInstanceByState(Module1.sq(), state).InstanceDialog.ExplorerControl.Text);
        state.InstanceName = "Before";
        Xunit.Assert.Null(Module1.GetInstanceByState(Module1.sq(), state));
        Xunit.Assert.Null(Module1.GetInstanceByState(Module1.sq(), null));
    }
    [Xunit.Fact]
    public unsafe void PreloadLoadsTheHostControls() {
        Module1.PreloadSceneExplorerControl(Module1.sq());
        Xunit.Assert.Contains(System.AppDomain.CurrentDomain.GetAssemblies(), assembly => assembly.GetName().Name == "MaxCustomControls");
    }
    [Xunit.Fact]
    public unsafe void RemovePropertyLeavesTheOthers() {
        System.Collections.Generic.List<string> names = SceneExplorer.NodePropertyRegistry.GetInstance().PropertyNames;
        names.AddRange(new string[] { "Name", "Hidden", "Frozen" });
        std.StdSlot property = Slot("Hidden");
        Module1.RemoveNodeProperty(Module1.sq(), Module1.va(&property));
        Xunit.Assert.Equal(new string[] { "Name", "Frozen" }, names);
    }
    [Xunit.Fact]
    public unsafe void NotifySavesPlacesAndClosesAll() {
        std.StdSlot name = Slot("Notified");
        Module1.ShowExplorer(Module1.sq(), &name);
        Module1.MoveExplorer(Module1.sq(), &name, 50, 60);
        Module1.HandleNotify(null, null);
        Xunit.Assert.Equal(new System.Drawing.Point(50, 60), Module1.tw(Module1.sq(), &name).InstanceState.FormLocation);
        Xunit.Assert.DoesNotContain(Module1.GetInstances(Module1.sq()), instance => instance.InstanceDialogVisible);
    }
}
