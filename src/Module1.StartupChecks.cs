internal partial class Module1 {
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode() {
        // Returns true if __native_dllmain_reason equals uint.MaxValue, or if
        // __native_vcclrit_reason is anything other than uint.MaxValue. Otherwise it returns false
        // only when __native_dllmain_reason is 0 or 1.
        if (__native_dllmain_reason == uint.MaxValue) {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue) {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }
    internal static unsafe int HandleExitCookie(void* cookie) {
        // The cookie is not read, and the method always returns 0.
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunStartupCleanup() {
        // RunExitCallbacks clears both cw and cz, and when dd is set it also resets the startup
        // state to uninitialized. After such a run, this returns true in the default domain, or
        // whenever IsNativeStartupSafe holds and the state is uninitialized.
        return (IsDefaultDomain() && !cw)
		|| ((IsNativeStartupSafe() && !cz) && (__native_startup_state == __enative_startup_state.__uninitialized));
    }
}
