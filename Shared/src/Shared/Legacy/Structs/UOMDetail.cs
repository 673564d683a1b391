/*
 * Holds one unit-of-measure entry: its index, description, retail count, and existence and allowed
 * flags.
 */
namespace Shared.Legacy.Structs
{
    public struct UOMDetail
    {
        public int index;
        public string Description;
        public int RetailCount;
        public bool Exists;
        public bool Allowed;
    }
}
