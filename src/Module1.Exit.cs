internal partial class Module1 {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static void ut(string p0, System.Exception p1) {
        throw new System.Exception(p0, p1);
    }
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static void uv(System.Exception p0, System.Exception p1) {
        System.Exception exception = new System.Exception("The module failed to clean up after a failed load.", p0);
        exception.Data["NestedException"] = p1;
        throw exception;
    }
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "va", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* va(std.StdSlot* p0);
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "vc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void vc(CStr* p0);

    internal static void InvokeAppExit() {
        _app_exit_callback();
    }
    internal static unsafe int RunExitCallbacks(void* cookie) {
        _exit_callback();
        cw = false;
        if (dd) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            dd = false;
        }
        cz = false;
        return 0;
    }
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnAppExitEvent(object source, System.EventArgs arguments) {
        if (ShutdownState != 0) {
            if (System.Threading.Interlocked.Exchange(ref ExitGuard, 1) == 0) {
                bool lastReference = (System.Threading.Interlocked.Decrement(ref da) == 0);
                _app_exit_callback();
                if (lastReference) {
                    qe();
                }
            }
        }
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseOnFailure(Support.LanguageSupport* t, System.Exception innerException) {
        try {
            bool lastReference = (System.Threading.Interlocked.Decrement(ref da) == 0);
            InvokeAppExit();
            if (lastReference) {
                qe();
            }
        }
        catch (System.Exception exception) {
            uv(innerException, exception);
        }
        catch {
            uv(innerException, null);
        }
    }
}
