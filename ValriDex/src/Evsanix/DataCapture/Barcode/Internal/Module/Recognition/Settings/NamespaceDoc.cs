namespace Evsanix.DataCapture.Barcode.Internal.Module.Recognition.Settings
{
    /// <summary>
    /// Recognition settings of the barcode module; the SparkScan settings import it, no class of it
    /// is bound yet.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal static class NamespaceDoc
    {
    }
}
