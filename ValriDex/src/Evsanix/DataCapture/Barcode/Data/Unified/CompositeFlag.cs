namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    /// <summary>
    /// The kind of composite code a barcode is part of; one value, converted by name.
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
