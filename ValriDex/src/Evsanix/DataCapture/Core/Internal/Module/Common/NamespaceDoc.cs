namespace Evsanix.DataCapture.Core.Internal.Module.Common
{
    /// <summary>
    /// Common internal types of the core module; the SparkScan settings import it, no class of it
    /// is bound yet.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal static class NamespaceDoc
    {
    }
}
