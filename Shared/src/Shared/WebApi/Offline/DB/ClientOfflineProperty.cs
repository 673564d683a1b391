namespace Shared.WebApi.Offline.DB
{
    /// <summary>A named value an offline procedure receives, bound to its statements as a parameter.</summary>
    public class ClientOfflineProperty
    {
        /// <summary>Construct a new <see cref="ClientOfflineProperty"/>.</summary>
        /// <param name="name">The placeholder name, e.g. @user.</param>
        /// <param name="value">The value, usually a JSON string.</param>
        public ClientOfflineProperty ( string name , string value )
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
