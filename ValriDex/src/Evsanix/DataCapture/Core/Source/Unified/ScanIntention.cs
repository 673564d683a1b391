namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// How the scanner chooses among the codes in view.
    /// </summary>
    public enum ScanIntention
    {
        Manual,
        Smart
    }
}
