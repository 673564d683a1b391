using Shared.Serializers;

namespace Shared.Ordering.Elements.Auxiliary
{
    public static class OptionHelper
    {
        /// <summary>
        /// Writes each detail's options, with the values they now hold, back into its OptionBlob,
        /// so the line's saved details carry them.
        /// </summary>
        public static void Reblob(Item item)
        {
            foreach (ItemDetail itemDetail in item.ItemDetails)
            {
                itemDetail.OptionBlob = JSON.Serialize(itemDetail.OptionList);
            }
        }
    }
}
