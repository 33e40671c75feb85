internal partial class Module1 {
    internal static unsafe void DestroyManagedServices(ManagedServices.ManagedSlot* t) {
        // Hands the slot's Text field to the host's DestroyCStr.
        DestroyCStr(&t->Text);
    }
}
