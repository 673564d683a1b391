/*
 * Holds one activation key and value pair, which ActivateConfiguration looks up by its lowercased
 * key.
 */
namespace Shared.Legacy.Objects
{
    public class ActivateParameter
    {
        public ActivateParameter()
        {
        }

        public string Key { get; set; }
        public string Value { get; set; }
    }
}
