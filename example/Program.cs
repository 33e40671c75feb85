// Plays the host application's part: each line of standard input is one call that the host's scripts make into the module.
internal static class Program {
    private static unsafe void Main() {
        // Seeds the static registry with three names so that removeproperty has something to
        // remove.
        SceneExplorer.NodePropertyRegistry.GetInstance().PropertyNames.AddRange(new string[] { "Name", "Hidden", "Frozen" });
        // Allocated on the first call; later calls return the same pointer, so one manager serves
        // the whole session.
        SceneExplorerView.SceneExplorerManager* manager = Module1.GetExplorerManager();
        string line;
        while (null != (line = System.Console.ReadLine())) {
            // RemoveEmptyEntries drops the gaps between repeated spaces, so a blank line yields
            // zero words and is skipped.
            string[] words = line.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (0 == words.Length) {
                continue;
            }
            // One slot per word, the command included, so s[i] matches words[i]; each slot's 8
            // bytes receive the address of an unmanaged ANSI copy of its word.
            std.StdSlot[] slots = new std.StdSlot[words.Length];
            // Pinning keeps every &s[i] address valid while Module1 reads through it.
            fixed (std.StdSlot* s = slots) {
                for (int i = 0; i < words.Length; i++) {
                    *(System.IntPtr*)&s[i] = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(words[i]);
                }
                // Bound of the status loop below, which skips the command at index 0: 2 reports
                // the one explorer name, rename raises it to report the old and the new name, and
                // removeproperty lowers it to report nothing, because its argument is a property
                // and not an explorer.
                int reported = 2;
                switch (words[0]) {
                    case "preload":
                        Module1.PreloadSceneExplorerControl(manager);
                        System.Console.WriteLine("preloaded");
                        break;
                    case "show":
                        Module1.ShowExplorer(manager, &s[1]);
                        break;
                    case "close":
                        Module1.CloseExplorerInstance(manager, Module1.FindExplorer(manager, &s[1]));
                        break;
                    case "move":
                        // int.Parse throws FormatException if word 2 or 3 is not an integer.
                        System.Console.WriteLine("moved: " + Module1.MoveExplorer(manager, &s[1], int.Parse(words[2]), int.Parse(words[3])));
                        break;
                    case "rename":
                        Module1.RenameExplorer(manager, &s[1], &s[2]);
                        reported = 3;
                        break;
                    case "restore":
                        // A fresh state carrying only the name, so the lookup has nothing else to
                        // go by.
                        MaxCustomControls.ExplorerCustomizationState state = new MaxCustomControls.ExplorerCustomizationState();
                        state.InstanceName = words[1];
                        SceneExplorerView.SceneExplorerInstance restored = Module1.GetInstanceByState(manager, state);
                        System.Console.WriteLine("restored: " + (null == restored ? "null" : restored.InstanceDialog.ExplorerControl.Text));
                        break;
                    case "removeproperty":
                        Module1.RemoveNodeProperty(manager, Module1.GetStringText(&s[1]));
                        System.Console.WriteLine("properties: " + string.Join(", ", SceneExplorer.NodePropertyRegistry.GetInstance().PropertyNames));
                        reported = 1;
                        break;
                    case "notify":
                        // Called with null for both arguments; the loop then prints each
                        // instance's saved location and whether its dialog is open.
                        Module1.HandleNotify(null, null);
                        foreach (SceneExplorerView.SceneExplorerInstance instance in Module1.GetInstances(manager)) {
                            System.Console.WriteLine("{0}: saved at {1}, open {2}", instance.InstanceState.InstanceName, instance.InstanceState.FormLocation, instance.InstanceDialogVisible);
                        }
                        break;
                    default:
                        System.Console.WriteLine("unknown command: " + words[0]);
                        break;
                }
                // Min caps the walk at the words given; for "rename A B" it visits A and B.
                for (int i = 1; i < System.Math.Min(reported, words.Length); i++) {
                    SceneExplorerView.SceneExplorerInstance instance = Module1.FindExplorer(manager, &s[i]);
                    // A visible dialog reports its live Location, and a hidden one reports the
                    // FormLocation saved in its state.
                    System.Console.WriteLine("{0}: exists {1}, open {2}, hidden {3}{4}", words[i], Module1.ExplorerExists(manager, &s[i]), Module1.IsExplorerOpen(manager, &s[i]), Module1.IsExplorerHidden(manager, &s[i]), null == instance ? "" : ", at " + (instance.InstanceDialogVisible ? instance.InstanceDialog.Location : instance.InstanceState.FormLocation));
                }
                // Every ANSI copy, the command word included, is freed only after the calls that
                // read the slots have returned.
                for (int i = 0; i < words.Length; i++) {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(*(System.IntPtr*)&s[i]);
                }
            }
        }
    }
}
