namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// One total line of a header section, shown in Sequence order. Label and Value arrive as
    /// templates ("{items}", "{cost}", "{group:ID}" …); OrderTotalHelper replaces them with the
    /// figures and keeps the templates for the next calculation.
    /// </summary>
    public class Total
    {
        public int Sequence { get; set; }
        public string Section { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        public bool HideIfNoSRP { get; set; }

        public string LabelTemplate { get; set; }
        public string ValueTemplate { get; set; }
        public bool Visible { get; set; } = true;
    }
}
