/*
 * Holds one key and value pair of activation user information.
 */
namespace Shared.Legacy.Objects
{
    public class ActivateUserInfo
    {
        public ActivateUserInfo()
        {
        }

        public string Key { get; set; }
        public string Value { get; set; }
    }
}
