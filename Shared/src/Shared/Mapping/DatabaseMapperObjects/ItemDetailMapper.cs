/*
 * Builds a new item detail from a legacy one in a single object initializer, assigning each target
 * property straight from its legacy counterpart with no conversion or checks. The legacy detail is
 * held from construction, and each Map call returns a fresh target. ItemMapper calls Map once for
 * every detail of a legacy line. It then reads the result's OptionList, sets saved answers on
 * those options and reblobs the line, so this mapper's output is changed afterwards rather than
 * returned as final.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Elements.Auxiliary;

    /// <summary>
    /// Copies a legacy item detail, including its serialized blobs, into the new model.
    /// </summary>
    public class ItemDetailMapper
    {
        #region Properties

        /// <summary>
        /// Set only by the constructor and never checked for null, so a null detail fails at the
        /// first property read inside Map.
        /// </summary>
        Legacy.ItemDetail original;

        #endregion

        #region Constructors

        public ItemDetailMapper(Legacy.ItemDetail original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Most names match one to one, but the last eight assignments move the legacy ForceOuts,
        /// QuantityBreaks, History, Components, Options, Display, Images and Complement into
        /// properties that end in Blob. A search by one model's name will not find the other's.
        /// Substitute and MaximumQty are single fields beside the three-slot sets, so they are not
        /// part of the index alignment.
        /// </summary>
        public App.ItemDetail Map()
        {
            // The three UOM, UPC, retail count, minimum, allowed, SRP and cost fields are parallel
            // sets: index 1 of each belongs together, so they must stay aligned.
            App.ItemDetail target = new App.ItemDetail
            {
                Number = original.Number,
                Description = original.Description,
                Substitute = original.Substitute,

                DefaultUOM = original.DefaultUOM,
                DefaultQty = original.DefaultQty,

                UOM1 = original.UOM1,
                UOM2 = original.UOM2,
                UOM3 = original.UOM3,

                UPC1 = original.UPC1,
                UPC2 = original.UPC2,
                UPC3 = original.UPC3,

                Pack = original.Pack,
                Size = original.Size,

                RetailCount1 = original.RetailCount1,
                RetailCount2 = original.RetailCount2,
                RetailCount3 = original.RetailCount3,

                MinimumQty1 = original.MinimumQty1,
                MinimumQty2 = original.MinimumQty2,
                MinimumQty3 = original.MinimumQty3,

                MaximumQty = original.MaximumQty,

                AllowedUOM1 = original.AllowedUOM1,
                AllowedUOM2 = original.AllowedUOM2,
                AllowedUOM3 = original.AllowedUOM3,

                SRP1 = original.SRP1,
                SRP2 = original.SRP2,
                SRP3 = original.SRP3,

                Cost1 = original.Cost1,
                Cost2 = original.Cost2,
                Cost3 = original.Cost3,

                PrintField1 = original.PrintField1,
                PrintField2 = original.PrintField2,
                PrintField3 = original.PrintField3,
                PrintField4 = original.PrintField4,
                PrintField5 = original.PrintField5,

                TotalGroupId = original.TotalGroupId,
                TotalGroupDescription = original.TotalGroupDescription,

                GroupId = original.GroupId,
                GroupDescription = original.GroupDescription,

                Guaranteed = original.Guaranteed,
                Favorite = original.Favorite,

                IsOrderable = original.IsOrderable,

                PopUpDetail = original.PopUpDetail,

                WatermarkText = original.WatermarkText,
                WatermarkColor = original.WatermarkColor,

                Color = original.Color,
                Audio = original.Audio,

                ParQty = original.ParQty,
                ParDivisor = original.ParDivisor,

                CheckInQty = original.CheckInQty,
                CheckInFilter = original.CheckInFilter,

                Thumbnail = original.Thumbnail,

                ForceOutBlob = original.ForceOuts,
                QuantityBreakBlob = original.QuantityBreaks,
                HistoryBlob = original.History,
                ComponentBlob = original.Components,
                OptionBlob = original.Options,
                DisplayBlob = original.Display,
                ImageBlob = original.Images,
                ComplementBlob = original.Complement,
            };

            // The caller gets an unsaved object; ItemMapper adds it to a line and saves that line
            // later, after reblobbing.
            return target;
        }

        #endregion
    }
}
