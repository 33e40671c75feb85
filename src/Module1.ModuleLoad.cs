internal partial class Module1 {
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeManagedModule(Support.LanguageSupport* t) {
        // b0 records whether the da increment really happened, so failure cleanup undoes only an
        // increment that took place.
        bool b0 = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // The failure message is stored in the handle target first, so either catch block can
            // read it back with GetHandleTarget.
            SetHandleTarget((PointerSlot*)t, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try puts the real work in the finally block, which a constrained region
            // does not let a thread abort interrupt. This keeps the increment and the setting of
            // b0 together.
            try {
            }
            finally {
                System.Threading.Interlocked.Increment(ref da);
                b0 = true;
            }
            StartModule(t);
        }
        catch (System.Exception exception) {
            if (b0) {
                ReleaseOnFailure(t, exception);
            }
            // The load exception is always thrown, whether or not cleanup ran first.
            ThrowModuleLoadException(GetHandleTarget((PointerSlot*)t), exception);
        }
        catch {
            if (b0) {
                ReleaseOnFailure(t, null);
            }
            ThrowModuleLoadException(GetHandleTarget((PointerSlot*)t), null);
        }
    }
    internal static unsafe void FreeNativeGcHandle(Support.LanguageSupport* t) {
        // Treats the start of LanguageSupport as a stored GCHandle, then frees and zeroes it in
        // the same way as the release helpers.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(PointerSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    internal static unsafe string GetHandleTarget(PointerSlot* t) {
        // The handle target is cast to string. A null target returns null, and a target that is
        // not a string throws InvalidCastException.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        return (string)handle.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe PointerSlot* SetHandleTarget(PointerSlot* t, string pMessage) {
        // Replaces the target of a handle that must already be allocated, then returns the same
        // pointer so the call can be nested, as in InitializeManagedModule.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Target = (object)pMessage;
        return t;
    }
}
