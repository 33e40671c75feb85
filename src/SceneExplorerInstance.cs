/*
 * Ties each named explorer to its saved state and an optional window. The instance outlives its
 * dialog, and each new dialog is built from the state, titled with its name and placed at its
 * saved location.
 */
namespace SceneExplorerView {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct SceneExplorerManager {
    }
    internal class SceneExplorerInstance {
        internal MaxCustomControls.ExplorerCustomizationState InstanceState;
        internal SceneExplorerDialog InstanceDialog;

        /// <summary>
        /// False both when no dialog exists and when the dialog is hidden or closed.
        /// </summary>
        internal bool InstanceDialogVisible {
            get {
                return null != InstanceDialog && InstanceDialog.Visible;
            }
        }
    }
    internal class SceneExplorerDialog : System.Windows.Forms.Form {
        internal MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl ExplorerControl;

        internal SceneExplorerDialog(MaxCustomControls.ExplorerCustomizationState aState) {
            ExplorerControl = new MaxCustomControls.SceneExplorerControls.RichSceneExplorerControl(aState.InstanceName, new ExplorerFramework.DataFacade());
            Controls.Add(ExplorerControl);
            Text = aState.InstanceName;
            // Without Manual placement, Windows Forms would ignore Location when showing the form.
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Location = aState.FormLocation;
        }
    }
}
