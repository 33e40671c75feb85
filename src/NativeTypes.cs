/*
 * Fixed-layout structs that the module handles only through pointers and casts, most of them with
 * no fields at all. The ones sized at 8 bytes are read and written as a single long or IntPtr,
 * holding either a GCHandle or the address of an unmanaged string. The startup-state enum records
 * whether native startup has run.
 */
namespace Support {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport {
    }
    internal struct ByteSlot {
    }
    namespace Progress {
        internal enum State {
            Normal
        }
    }
}
namespace a {
    internal struct AllocatorHandle {
    }
    internal struct FactoryHandle {
    }
}
namespace std {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct StdSlot {
    }
}
namespace ManagedServices {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct ManagedSlot {
        /// <summary>
        /// CStr is itself 8 bytes, so Text fills the whole slot; the handle test writes a string
        /// address here and expects DestroyManagedServices to zero it.
        /// </summary>
        internal CStr Text;
    }
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CStr {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct PointerSlot {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct StringSlot {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ObjectSlot {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ValueSlot {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct HandleSlot {
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct RefSlot {
}
internal struct NotifyInfo {
}
internal enum __enative_startup_state {
    /// <summary>
    /// Being 0, __uninitialized is the default, so the state reads uninitialized until StartModule
    /// sets it.
    /// </summary>
    __uninitialized,
    __initialized
}
