namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// Value form of the Java composite flag bound by CompositeFlagInternal; Barcode.CompositeFlag
    /// converts the Java constant to it.
    /// </summary>
    public enum CompositeFlag
    {
        None,
        Unknown,
        Linked,
        Gs1TypeA,
        Gs1TypeB,
        Gs1TypeC
    }
}
