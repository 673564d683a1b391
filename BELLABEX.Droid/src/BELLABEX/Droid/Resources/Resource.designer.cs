namespace BELLABEX.Droid
{
    /// <summary>
    /// The ids of the app's Android resources, as the resource build generates them; only the
    /// layouts MainActivity sets are used.
    /// </summary>
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f0b0000;
            public const int Toolbar = 0x7f0b0001;
        }
    }
}
