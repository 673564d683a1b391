using Xamarin.Forms;

namespace Shared.Resources
{
    /// <summary>
    /// Reads the application-wide resources the brand applies at start.
    /// </summary>
    public static class ResourceContainer
    {
        /// <summary>
        /// A missing key, or no running application, gives default(T).
        /// </summary>
        public static T Get<T>(string key)
        {
            object value = null;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value) && value is T)
            {
                return (T)value;
            }
            return default(T);
        }
    }
}
