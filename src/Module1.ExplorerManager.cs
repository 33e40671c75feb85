internal partial class Module1 {
    /// <summary>
    /// The one manager block; it is null until GetExplorerManager allocates it, and null again
    /// after _exit_callback frees it.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerManager* ExplorerManager;

    /// <summary>
    /// Unmanaged memory cannot hold a managed reference, so the 8-byte block (the manager's
    /// declared size) stores a GCHandle to the instance list instead; the handle keeps the list
    /// alive until _exit_callback frees the handle and then the block.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerManager* GetExplorerManager() {
        if (null == ExplorerManager) {
            ExplorerManager = (SceneExplorerView.SceneExplorerManager*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(SceneExplorerView.SceneExplorerManager));
            *(long*)ExplorerManager = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new System.Collections.Generic.List<SceneExplorerView.SceneExplorerInstance>());
        }
        return ExplorerManager;
    }
    /// <summary>
    /// Reads the 8 bytes back as a GCHandle and returns its list; t must come from
    /// GetExplorerManager and must not have been freed yet.
    /// </summary>
    internal static unsafe System.Collections.Generic.List<SceneExplorerView.SceneExplorerInstance> GetInstances(SceneExplorerView.SceneExplorerManager* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        return (System.Collections.Generic.List<SceneExplorerView.SceneExplorerInstance>)handle.Target;
    }
    /// <summary>
    /// Linear, case-sensitive search in list order that returns null when no instance has the name;
    /// if a rename has left two instances with one name, the one added earlier wins.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance FindExplorer(SceneExplorerView.SceneExplorerManager* t, string anExplorerName) {
        foreach (SceneExplorerView.SceneExplorerInstance instance in GetInstances(t)) {
            if (instance.InstanceState.InstanceName == anExplorerName) {
                return instance;
            }
        }
        return null;
    }
    /// <summary>
    /// Copies the slot's text into a managed string and searches by that.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance FindExplorer(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName) {
        return FindExplorer(t, new string(GetStringText(anExplorerName)));
    }
    /// <summary>
    /// U1 returns the result as a single byte; open means a known instance whose dialog exists and
    /// is visible.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExplorerOpen(SceneExplorerView.SceneExplorerManager* t, string anExplorerName) {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, anExplorerName);
        return null != instance && instance.InstanceDialogVisible;
    }
    /// <summary>
    /// True only for a known instance whose dialog is not visible, such as a closed one; an unknown
    /// name is neither open nor hidden.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExplorerHidden(SceneExplorerView.SceneExplorerManager* t, string anExplorerName) {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, anExplorerName);
        return null != instance && !instance.InstanceDialogVisible;
    }
    internal static unsafe void ShowExplorer(SceneExplorerView.SceneExplorerManager* t, string anExplorerName) {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, anExplorerName);
        // The first show of a name registers a new instance with a state of its own.
        if (null == instance) {
            instance = new SceneExplorerView.SceneExplorerInstance();
            instance.InstanceState = new MaxCustomControls.ExplorerCustomizationState();
            instance.InstanceState.InstanceName = anExplorerName;
            GetInstances(t).Add(instance);
        }
        // A missing or disposed dialog is rebuilt from the saved state, so a closed explorer
        // reopens with its name at its last saved location.
        if (null == instance.InstanceDialog || instance.InstanceDialog.IsDisposed) {
            instance.InstanceDialog = new SceneExplorerView.SceneExplorerDialog(instance.InstanceState);
        }
        instance.InstanceDialog.Show();
    }
    /// <summary>
    /// An unknown old name does nothing; otherwise later lookups find the instance only under the
    /// new name, and an existing dialog takes the new title.
    /// </summary>
    internal static unsafe void RenameExplorer(SceneExplorerView.SceneExplorerManager* t, string aPreviousName, string aNewName) {
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, aPreviousName);
        if (null != instance) {
            instance.InstanceState.InstanceName = aNewName;
            if (null != instance.InstanceDialog) {
                instance.InstanceDialog.Text = aNewName;
            }
        }
    }
    internal static unsafe void SaveExplorerLocations(SceneExplorerView.SceneExplorerManager* t) {
        foreach (SceneExplorerView.SceneExplorerInstance instance in GetInstances(t)) {
            // Only visible dialogs are read; hidden ones keep the location saved earlier, which is
            // where ShowExplorer reopens them.
            if (instance.InstanceDialogVisible) {
                instance.InstanceState.FormLocation = instance.InstanceDialog.Location;
            }
        }
    }
    internal static unsafe void CloseAllExplorers(SceneExplorerView.SceneExplorerManager* t) {
        // The list is enumerated directly, so CloseExplorerInstance must not add or remove
        // entries, or the enumerator throws InvalidOperationException.
        foreach (SceneExplorerView.SceneExplorerInstance instance in GetInstances(t)) {
            CloseExplorerInstance(t, instance);
        }
    }
}
