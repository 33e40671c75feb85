internal partial class Module1 {
    /// <summary>
    /// ThrowModuleLoadException never returns normally: it always throws a plain System.Exception
    /// that carries the given message and keeps innerException as its cause.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(string message, System.Exception innerException) {
        throw new System.Exception(message, innerException);
    }
    /// <summary>
    /// Used when cleanup after a failed load also fails. The original load failure becomes the
    /// inner exception, and the cleanup failure is stored under the "NestedException" key of Data,
    /// so one throw carries both errors. nestedException may be null when the cleanup failure was
    /// not a System.Exception.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        System.Exception exception = new System.Exception("The module failed to clean up after a failed load.", innerException);
        exception.Data["NestedException"] = nestedException;
        throw exception;
    }
    /// <summary>
    /// Bound to the "host" native library with the cdecl calling convention; it is called only from
    /// RunExitCallbacks.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "GetStringText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* GetStringText(std.StdSlot* aString);
    [System.Runtime.InteropServices.DllImport("host", EntryPoint = "DestroyCStr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyCStr(CStr* aText);

    internal static void InvokeAppExit() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs _exit_callback, then clears cw. The _cexit call and the reset of the native startup
    /// state happen only while dd is set. Clearing dd afterwards means a second call skips _cexit.
    /// The cookie is never read, and the result is always 0.
    /// </summary>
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
        // Nothing happens while ShutdownState is 0. Interlocked.Exchange returns the previous
        // value, so only the first caller that finds ExitGuard at 0 gets through. Later events are
        // ignored until ResetExitGuard sets the guard back to 0.
        if (ShutdownState != 0) {
            if (System.Threading.Interlocked.Exchange(ref ExitGuard, 1) == 0) {
                // The decrement is atomic, so exactly one caller can see zero. For example, if da
                // is 1 it drops to 0, lastReference is true, and qe runs after the app exit
                // callback.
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
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
}
