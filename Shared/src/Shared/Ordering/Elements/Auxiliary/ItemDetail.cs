/*
 * Builds an item's catalogue record from a flat database row and manages the child lists that
 * travel with it as JSON text. The row constructor copies each column into a property and packs
 * the numbered display columns into DisplayBlob. It leaves the other blobs unset, and children
 * arrive one at a time through AddChild. Each list is deserialized into a private cache the first
 * time it is asked for, and from then on the cache, not the blob, holds the current children.
 * SerializeChildren must therefore run before the detail is stored or serialized, or anything
 * added through the lists stays out of the blobs.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Shared.Legacy.Objects;
using Shared.Serializers;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// The catalogue data of an item. The three UOM, UPC, retail count, minimum, allowed, SRP and
    /// cost fields are parallel sets (index 1 of each belongs together). Children (force-outs,
    /// breaks, history, components, options, display fields, images, complements) persist only as
    /// JSON in the *Blob fields; each list is read from its blob on first use.
    /// </summary>
    public class ItemDetail
    {
        /// <summary>
        /// Caches behind the child lists. Null means the matching blob has not been read yet; once
        /// filled, each is returned as is on every later access.
        /// </summary>
        List<ForceOut> forceOutList;
        List<QuantityBreak> quantityBreakList;
        List<History> historyList;
        List<Component> componentList;
        List<Option> optionList;
        List<Image> imageList;
        List<Complement> complementList;

        #region Constructors

        /// <summary>
        /// The property defaults below (ItemLookupId empty, ParQty and CheckInQty -1, ParDivisor 1)
        /// survive only with this constructor, since the row constructor overwrites each of them
        /// from the row.
        /// </summary>
        public ItemDetail() { }

        /// <summary>
        /// Every "displayN" column becomes a display field with the "valueN" and "colorN" of the
        /// same N.
        /// </summary>
        public ItemDetail(Dictionary<string, object> row)
        {
            ItemLookupId = Convert.ToString(row, "itemid");
            Number = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            DefaultUOM = Convert.ToInt32(row, "defaultuom");
            DefaultQty = Convert.ToDouble(row, "defaultqty");
            Substitute = Convert.ToString(row, "substitute");
            UOM1 = Convert.ToString(row, "uom1");
            UOM2 = Convert.ToString(row, "uom2");
            UOM3 = Convert.ToString(row, "uom3");
            UPC1 = Convert.ToString(row, "upc1");
            UPC2 = Convert.ToString(row, "upc2");
            UPC3 = Convert.ToString(row, "upc3");
            Pack = Convert.ToString(row, "pack");
            Size = Convert.ToString(row, "size");
            RetailCount1 = Convert.ToInt32(row, "retailcount1");
            RetailCount2 = Convert.ToInt32(row, "retailcount2");
            RetailCount3 = Convert.ToInt32(row, "retailcount3");
            MinimumQty1 = Convert.ToDouble(row, "minimumqty1");
            MinimumQty2 = Convert.ToDouble(row, "minimumqty2");
            MinimumQty3 = Convert.ToDouble(row, "minimumqty3");
            MaximumQty = Convert.ToDouble(row, "maximumqty");
            AllowedUOM1 = Convert.ToBool(row, "alloweduom1");
            AllowedUOM2 = Convert.ToBool(row, "alloweduom2");
            AllowedUOM3 = Convert.ToBool(row, "alloweduom3");
            SRP1 = Convert.ToFloat(row, "srp1");
            SRP2 = Convert.ToFloat(row, "srp2");
            SRP3 = Convert.ToFloat(row, "srp3");
            Cost1 = Convert.ToFloat(row, "cost1");
            Cost2 = Convert.ToFloat(row, "cost2");
            Cost3 = Convert.ToFloat(row, "cost3");
            ParQty = Convert.ToInt32(row, "parqty");
            ParDivisor = Convert.ToInt32(row, "pardivisor");
            TotalGroupId = Convert.ToString(row, "totalgroupid");
            TotalGroupDescription = Convert.ToString(row, "totalgroupdescription");
            GroupId = Convert.ToString(row, "groupid");
            GroupDescription = Convert.ToString(row, "groupdescription");
            Guaranteed = Convert.ToBool(row, "guaranteed");
            Favorite = Convert.ToBool(row, "favorite");
            IsOrderable = Convert.ToBool(row, "isorderable");
            PopUpDetail = Convert.ToBool(row, "popupdetail");
            Thumbnail = Convert.ToString(row, "thumbnail");
            WatermarkText = Convert.ToString(row, "watermarktext");
            WatermarkColor = Convert.ToString(row, "watermarkcolor");
            Color = Convert.ToString(row, "color");
            Audio = Convert.ToString(row, "audio");
            CheckInQty = Convert.ToInt32(row, "checkinqty");
            CheckInFilter = Convert.ToString(row, "checkinfilter");
            PrintField1 = Convert.ToString(row, "printfield1");
            PrintField2 = Convert.ToString(row, "printfield2");
            PrintField3 = Convert.ToString(row, "printfield3");
            PrintField4 = Convert.ToString(row, "printfield4");
            PrintField5 = Convert.ToString(row, "printfield5");
            // Keys are matched after lowering their case, and the text after the first seven
            // characters, the length of "display", is the suffix. A column "display2" gives Field
            // from "display2", Value from "value2" and Color from "color2", while a bare "display"
            // column pairs with "value" and "color". The blob holds a JSON list of objects with
            // Field, Value and Color.
            DisplayBlob = JSON.Serialize(row.Keys.Where(x => x.ToLower().StartsWith("display")).Select(key => new
            {
                Field = Convert.ToString(row, key),
                Value = Convert.ToString(row, "value" + key.Substring(7)),
                Color = Convert.ToString(row, "color" + key.Substring(7))
            }).ToList());
        }

        #endregion Constructors

        #region Public Properties

        public string ItemLookupId { get; set; } = "";
        public string Number { get; set; }
        public string Description { get; set; }
        public string Substitute { get; set; }

        public int DefaultUOM { get; set; }
        public double DefaultQty { get; set; }

        public string UOM1 { get; set; }
        public string UOM2 { get; set; }
        public string UOM3 { get; set; }
        public string UPC1 { get; set; }
        public string UPC2 { get; set; }
        public string UPC3 { get; set; }
        public string Pack { get; set; }
        public string Size { get; set; }
        public int RetailCount1 { get; set; }
        public int RetailCount2 { get; set; }
        public int RetailCount3 { get; set; }
        public double MinimumQty1 { get; set; }
        public double MinimumQty2 { get; set; }
        public double MinimumQty3 { get; set; }
        public double MaximumQty { get; set; }
        public bool AllowedUOM1 { get; set; }
        public bool AllowedUOM2 { get; set; }
        public bool AllowedUOM3 { get; set; }
        public float SRP1 { get; set; }
        public float SRP2 { get; set; }
        public float SRP3 { get; set; }
        public float Cost1 { get; set; }
        public float Cost2 { get; set; }
        public float Cost3 { get; set; }

        public string PrintField1 { get; set; }
        public string PrintField2 { get; set; }
        public string PrintField3 { get; set; }
        public string PrintField4 { get; set; }
        public string PrintField5 { get; set; }

        public string TotalGroupId { get; set; }
        public string TotalGroupDescription { get; set; }
        public string GroupId { get; set; }
        public string GroupDescription { get; set; }

        public bool Guaranteed { get; set; }
        public bool Favorite { get; set; }
        public bool IsOrderable { get; set; }
        public bool PopUpDetail { get; set; }
        public string WatermarkText { get; set; }
        public string WatermarkColor { get; set; }
        public string Color { get; set; }
        public string Audio { get; set; }
        /// <summary>
        /// -1 when the item has no par.
        /// </summary>
        public int ParQty { get; set; } = -1;
        public int ParDivisor { get; set; } = 1;
        /// <summary>
        /// -1 when nothing is expected in (an off-list line).
        /// </summary>
        public int CheckInQty { get; set; } = -1;
        public string CheckInFilter { get; set; }
        public string Thumbnail { get; set; }

        /// <summary>
        /// Read only on the first access of the matching list; changing a blob after that does not
        /// change the cached list, and SerializeChildren replaces the blob with the list's content.
        /// </summary>
        public string ForceOutBlob { get; set; }
        public string QuantityBreakBlob { get; set; }
        public string HistoryBlob { get; set; }
        public string ComponentBlob { get; set; }
        public string OptionBlob { get; set; }
        /// <summary>
        /// Unlike the other blobs, DisplayBlob has no cache or list property, and SerializeChildren
        /// does not touch it, so it keeps whatever the row constructor or a caller put there.
        /// </summary>
        public string DisplayBlob { get; set; }
        public string ImageBlob { get; set; }
        public string ComplementBlob { get; set; }

        #endregion Public Properties

        #region Children

        /// <summary>
        /// JsonIgnore keeps these lists out of the detail's own JSON, so only the blobs carry
        /// children; a detail serialized without SerializeChildren first carries the blobs as they
        /// last were.
        /// </summary>
        [JsonIgnore]
        public List<ForceOut> ForceOutList => list(ref forceOutList, ForceOutBlob);
        [JsonIgnore]
        public List<QuantityBreak> QuantityBreakList => list(ref quantityBreakList, QuantityBreakBlob);
        [JsonIgnore]
        public List<History> HistoryList => list(ref historyList, HistoryBlob);
        [JsonIgnore]
        public List<Component> ComponentList => list(ref componentList, ComponentBlob);
        [JsonIgnore]
        public List<Option> OptionList => list(ref optionList, OptionBlob);

        /// <summary>
        /// Attaches a child read from its own row; an option choice goes to the option whose id it
        /// names, and is dropped when that option is not attached.
        /// </summary>
        public void AddChild(object child, System.Type type)
        {
            // Dispatch is on the type argument, not on the child's runtime type, so the two must
            // agree or the cast throws. A type matching none of the branches is ignored without
            // error. Images and complements go through list directly because they have no public
            // list property. An OptionItem is matched only against options already attached, so
            // each option must be added before its items.
            if (type == typeof(ForceOut)) ForceOutList.Add((ForceOut)child);
            else if (type == typeof(QuantityBreak)) QuantityBreakList.Add((QuantityBreak)child);
            else if (type == typeof(History)) HistoryList.Add((History)child);
            else if (type == typeof(Component)) ComponentList.Add((Component)child);
            else if (type == typeof(Option)) OptionList.Add((Option)child);
            else if (type == typeof(Image)) list(ref imageList, ImageBlob).Add((Image)child);
            else if (type == typeof(Complement)) list(ref complementList, ComplementBlob).Add((Complement)child);
            else if (type == typeof(OptionItem)) OptionList.FirstOrDefault(x => x.OptionId == ((OptionItem)child).OptionOfflineId)?.OptionItems.Add((OptionItem)child);
        }

        /// <summary>
        /// Writes the children back into their blobs.
        /// </summary>
        public void SerializeChildren()
        {
            // Reading each list property here also loads any blob not yet touched, so every one of
            // these seven blobs is rewritten from its deserialized form. Option keeps fields it
            // does not name, so those survive the rewrite.
            ForceOutBlob = JSON.Serialize(ForceOutList);
            QuantityBreakBlob = JSON.Serialize(QuantityBreakList);
            HistoryBlob = JSON.Serialize(HistoryList);
            ComponentBlob = JSON.Serialize(ComponentList);
            OptionBlob = JSON.Serialize(OptionList);
            ImageBlob = JSON.Serialize(list(ref imageList, ImageBlob));
            ComplementBlob = JSON.Serialize(list(ref complementList, ComplementBlob));
        }

        /// <summary>
        /// An empty or "null" blob gives an empty list.
        /// </summary>
        static List<T> list<T>(ref List<T> cache, string blob)
        {
            // The cache is built once and the same list instance is returned on every later call,
            // so children added through a list property stay there until SerializeChildren writes
            // them back.
            if (cache == null)
                cache = (string.IsNullOrEmpty(blob) ? null : JSON.Deserialize<List<T>>(blob)) ?? new List<T>();
            return cache;
        }

        #endregion Children
    }
}
