/*
 * Chooses the view cell that displays an order's items. An app-wide customizer gets first say.
 * Otherwise the order's parameters decide: header types are checked before tile types, and a
 * standard cell is the fallback.
 */
using Shared.Ordering;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Enums;
using Shared.Ordering.Headers;



using Xamarin.Forms;


namespace Shared.ViewCells.Items.Factories
{
    public class ItemViewCellFactory
    {
        private Order order;
        public ItemViewCellFactory(Order order)
        {
            this.order = order;
        }
        public ViewCell Create()
        {

            // A non-null cell from the customizer overrides everything below; a null cell falls
            // through to the parameter-driven choice.
            if (App.Customizer != null)
            {
                var customItem = App.Customizer.GetItemViewCell();

                if (customItem != null)
                    return customItem;
            }

            ParameterReader parameters = new ParameterReader(order.Parameters);
            // Header types take precedence, so a Par header yields a par cell even when the tile
            // type is "html".
            if (parameters.TypeOfHeader == TypeOfHeader.ParMultipleQty)
            {
                return new ParItemMultipleViewCell();
            }
            else if (parameters.TypeOfHeader == TypeOfHeader.MultipleQty)
            {
                return new MultipleQtyViewCell();
            }
            else if (parameters.TypeOfHeader == TypeOfHeader.Par)
            {
                return new ParItemViewCell();
            }
            else if (parameters.TypeOfHeader == TypeOfHeader.ParBuild)
            {
                return new ParBuildItemViewCell();
            }
            else if (parameters.TypeOfHeader == TypeOfHeader.ParPercent)
            {
                return new ParItemPercentViewCell();
            }
            else if (parameters.TypeOfTile.ToLower() == "html")
            {
                return new HtmlViewCell();
            }
            else if (parameters.TypeOfTile.ToLower() == "standard no image")
            {
                return new StandardItemNoImageViewCell();
            }
            else if (parameters.TypeOfTile.ToLower() == "standard large image")
            {
                return new StandardItemLargeImageViewCell();
            }
            else
            {
                return new StandardItemViewCell();
            }
        }
    }
}
