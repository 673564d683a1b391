namespace Evsanix.DataCapture.Core.Image
{
    /// <summary>
    /// Image types of the core module; the barcode count listener imports it, no class of it is
    /// bound yet.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal static class NamespaceDoc
    {
    }
}
