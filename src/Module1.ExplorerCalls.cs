internal partial class Module1 {
    /// <summary>
    /// Explorer locations are saved before all explorers are closed. GetExplorerManager is called
    /// separately for each step. Neither t nor x is read.
    /// </summary>
    internal static unsafe void HandleNotify(void* t, NotifyInfo* x) {
        SaveExplorerLocations(GetExplorerManager());
        CloseAllExplorers(GetExplorerManager());
    }
    internal static unsafe void PreloadSceneExplorerControl(SceneExplorerView.SceneExplorerManager* t) {
        // Loads MaxCustomControls and each assembly it references. It then creates one
        // RichSceneExplorerControl and disposes it at once; the control is built only so that
        // construction runs. t is not used.
        System.Reflection.Assembly assembly = System.Reflection.Assembly.Load("MaxCustomControls");
        // Casting to object makes this a reference comparison, so no overloaded equality operator
        // on Assembly is involved.
        if (null != (object)assembly) {
            System.Reflection.AssemblyName[] references = assembly.GetReferencedAssemblies();
            for (int i = 0; i < references.Length; i++) {
                System.Reflection.Assembly.Load(references[i]);
            }
        }
        MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl explorerControl = new MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl("initializing...", new ExplorerFramework.DataFacade());
        ((System.IDisposable)explorerControl).Dispose();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ExplorerExists(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName) {
        // new string(sbyte*) reads the native text up to its terminating zero byte. The method
        // returns true only when FindExplorer finds an explorer with that name.
        return null != FindExplorer(t, new string(GetStringText(anExplorerName)));
    }
    /// <summary>
    /// A null state yields null. Otherwise the explorer is looked up by the state's InstanceName,
    /// and the state is loaded into its control only when the explorer is found. If there is no
    /// match, the state is not applied and null is returned.
    /// </summary>
    internal static unsafe SceneExplorerView.SceneExplorerInstance GetInstanceByState(SceneExplorerView.SceneExplorerManager* t, MaxCustomControls.ExplorerCustomizationState aState) {
        if (null == (object)aState) {
            return null;
        }
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, aState.InstanceName);
        if (null != instance) {
            instance.InstanceDialog.ExplorerControl.LoadState(aState);
        }
        return instance;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExplorerOpen(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName) {
        // These wrappers only turn the native name into a managed string and pass it to the
        // overload that takes a string.
        return IsExplorerOpen(t, new string(GetStringText(anExplorerName)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsExplorerHidden(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName) {
        return IsExplorerHidden(t, new string(GetStringText(anExplorerName)));
    }
    internal static unsafe void ShowExplorer(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName) {
        ShowExplorer(t, new string(GetStringText(anExplorerName)));
    }
    internal static unsafe void CloseExplorerInstance(SceneExplorerView.SceneExplorerManager* t, SceneExplorerView.SceneExplorerInstance anInstance) {
        // The form is closed only when the instance and its dialog both exist and the dialog is
        // visible. Hidden or missing dialogs are left untouched.
        if (null != anInstance && null != (object)anInstance.InstanceDialog && ((System.Windows.Forms.Control)anInstance.InstanceDialog).Visible) {
            ((System.Windows.Forms.Form)anInstance.InstanceDialog).Close();
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MoveExplorer(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* anExplorerName, int x, int y) {
        // Unlike the other wrappers, this lookup passes the native name slot directly.
        SceneExplorerView.SceneExplorerInstance instance = FindExplorer(t, anExplorerName);
        System.Drawing.Point location = new System.Drawing.Point(x, y);
        if (null == instance) {
            return false;
        }
        // A missing explorer or an off-screen point returns false before anything changes.
        if (!CSharpUtilities.UserInterfaceUtilities.IsPointOnScreen(location)) {
            return false;
        }
        // A visible dialog is moved right away. Otherwise the point is written into
        // InstanceState.FormLocation when a state object exists. If neither applies, the method
        // returns false.
        if (instance.InstanceDialogVisible) {
            ((System.Windows.Forms.Form)instance.InstanceDialog).Location = location;
            return true;
        }
        if (null != (object)instance.InstanceState) {
            instance.InstanceState.FormLocation = location;
            return true;
        }
        return false;
    }
    internal static unsafe void RenameExplorer(SceneExplorerView.SceneExplorerManager* t, std.StdSlot* aPreviousName, std.StdSlot* aNewName) {
        RenameExplorer(t, new string(GetStringText(aPreviousName)), new string(GetStringText(aNewName)));
    }
    /// <summary>
    /// The zero-terminated propertyName is turned into a managed string and removed from the node
    /// property registry instance. t is not used.
    /// </summary>
    internal static unsafe void RemoveNodeProperty(SceneExplorerView.SceneExplorerManager* t, sbyte* propertyName) {
        ((ExplorerFramework.PropertyRegistry)SceneExplorer.NodePropertyRegistry.GetInstance()).RemoveProperty(new string(propertyName));
    }
}
