internal partial class Module1 {
    /// <summary>
    /// The first 8 bytes of the slot are read as a GCHandle, the handle is freed, and the field is
    /// set to zero. Calling this again on a zeroed slot would give an unallocated handle, and the
    /// cast or Free then throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleBz(StringSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    /// <summary>
    /// Same free-and-zero steps as ReleaseHandleBz, applied to an ObjectSlot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleCa(ObjectSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    /// <summary>
    /// Same free-and-zero steps, applied to a ValueSlot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleCb(ValueSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    /// <summary>
    /// Same free-and-zero steps, applied to a HandleSlot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleCc(HandleSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
    /// <summary>
    /// Same free-and-zero steps, applied to a RefSlot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleCd(RefSlot* t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)t);
        handle.Free();
        *(long*)t = 0L;
    }
}
