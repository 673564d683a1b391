namespace Com.Evsanix.Datacapture.Core.Common
{
    /// <summary>
    /// Bindings of the Java package com.evsanix.datacapture.core.common; the hint style enums
    /// import it, no class of it is bound yet.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal static class NamespaceDoc
    {
    }
}
