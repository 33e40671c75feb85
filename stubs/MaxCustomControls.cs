// Stands in for the host application's .NET libraries, which are not here: only the members that the module calls.
namespace MaxCustomControls {
    public class ExplorerCustomizationState {
        public string InstanceName;
        public System.Drawing.Point FormLocation;
    }
}
namespace MaxCustomControls.SceneExplorerControls {
    public class RichSceneExplorerControl : System.Windows.Forms.UserControl {
        public RichSceneExplorerControl(string name, ExplorerFramework.DataFacade data) {
            Text = name;
        }
        public void LoadState(MaxCustomControls.ExplorerCustomizationState state) {
            Text = state.InstanceName;
        }
    }
}
namespace ExplorerFramework {
    public class DataFacade {
    }
    public class PropertyRegistry {
        public System.Collections.Generic.List<string> PropertyNames = new System.Collections.Generic.List<string>();

        public void RemoveProperty(string name) {
            PropertyNames.Remove(name);
        }
    }
}
namespace SceneExplorer {
    public class NodePropertyRegistry : ExplorerFramework.PropertyRegistry {
        private static NodePropertyRegistry instance = new NodePropertyRegistry();

        public static NodePropertyRegistry GetInstance() {
            return instance;
        }
    }
}
namespace CSharpUtilities {
    public static class UserInterfaceUtilities {
        public static bool IsPointOnScreen(System.Drawing.Point point) {
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens) {
                if (screen.Bounds.Contains(point)) {
                    return true;
                }
            }
            return false;
        }
    }
}
