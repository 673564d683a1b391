using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Filters;
using Shared.Ordering.Headers;

namespace Shared.Ordering.Helpers
{
    /// <summary>
    /// Works out the total lines of one section of an order from its orderable, undeleted lines.
    /// A value template names figures: "{items}", "{quantity}", "{cost}", "{srp}", "{margin}" (SRP
    /// less cost), and the check-in counts "{completed}", "{righton}", "{over}", "{under}",
    /// "{shipped}", "{offlist}"; amounts have two decimals. A label holding "{group:ID}" shows the
    /// figures of the lines of total group ID, under that group's title, and is blank while the
    /// group has no lines. One counted line without an SRP hides every line flagged HideIfNoSRP.
    /// </summary>
    public class OrderTotalHelper
    {
        class Figures
        {
            public string Title;
            public int Items, Completed, RightOn, Over, Under, Shipped, Offlist;
            public double Quantity;
            public float SRP, Cost;

            public void Add(Item item)
            {
                Items++;
                Quantity += item.Qty;
                SRP += item.SRP;
                Cost += item.Cost;
                if (item.Details == null)
                    return;
                // A negative CheckInQty marks a line that was not expected (off-list).
                int expected = item.Details.CheckInQty;
                if (item.Qty >= expected) Completed++;
                if (item.Qty == expected) RightOn++;
                if (expected > 0 && item.Qty > expected) Over++;
                if (item.Qty < expected) Under++;
                if (item.Qty == item.Details.DefaultQty) Shipped++;
                if (expected < 0) Offlist++;
            }

            public string Fill(string template) => (template ?? "")
                .Replace("{items}", Items.ToString())
                .Replace("{quantity}", Quantity.ToString())
                .Replace("{cost}", Cost.ToString("F2"))
                .Replace("{srp}", SRP.ToString("F2"))
                .Replace("{margin}", (SRP - Cost).ToString("F2"))
                .Replace("{completed}", Completed.ToString())
                .Replace("{righton}", RightOn.ToString())
                .Replace("{over}", Over.ToString())
                .Replace("{under}", Under.ToString())
                .Replace("{shipped}", Shipped.ToString())
                .Replace("{offlist}", Offlist.ToString());
        }

        Order order;
        List<Total> totals;
        List<(Total Total, string Label, string Value, bool Visible)> results = new List<(Total, string, string, bool)>();

        /// <summary>
        /// An order without lines for the section gets the default ones: items, cost, SRP and
        /// margin.
        /// </summary>
        public OrderTotalHelper(Order order, string section)
        {
            this.order = order;
            totals = order.Totals.Where(x => string.Equals(x.Section, section, StringComparison.OrdinalIgnoreCase)).OrderBy(x => x.Sequence).ToList();
            if (totals.Count == 0)
            {
                totals.Add(new Total { Section = section, Sequence = 1, Label = "ITEMS:", Value = "{items}" });
                totals.Add(new Total { Section = section, Sequence = 2, Label = "COST:", Value = "{cost}" });
                totals.Add(new Total { Section = section, Sequence = 3, Label = "SRP:", Value = "{srp}", HideIfNoSRP = true });
                totals.Add(new Total { Section = section, Sequence = 4, Label = "MARGIN:", Value = "{margin}", HideIfNoSRP = true });
                order.Totals.AddRange(totals);
            }
        }

        /// <summary>
        /// With a filter, only lines whose detail carries its value count, and lines not yet looked
        /// up.
        /// </summary>
        public void Calculate(CheckInFilter filter)
        {
            Figures all = new Figures();
            Dictionary<string, Figures> groups = new Dictionary<string, Figures>();
            bool missingSRP = false;

            foreach (Item item in order.Items.Where(x => x.Orderable && !x.Deleted))
            {
                if (filter != null && item.Details != null && item.Details.CheckInFilter != filter.Value)
                    continue;
                all.Add(item);
                if (item.SRP <= 0)
                    missingSRP = true;
                string groupId = item.Details?.TotalGroupId ?? "";
                if (groupId == "")
                    continue;
                Figures group;
                // The group's title comes from the first line seen in it.
                if (!groups.TryGetValue(groupId, out group))
                    groups.Add(groupId, group = new Figures { Title = item.Details.TotalGroupDescription });
                group.Add(item);
            }

            results.Clear();
            foreach (Total total in totals)
            {
                string label = total.LabelTemplate ?? total.Label ?? "";
                string value = total.ValueTemplate ?? total.Value;
                bool visible = !(total.HideIfNoSRP && missingSRP);
                int start = label.IndexOf("{group:");
                if (start < 0)
                {
                    results.Add((total, label, all.Fill(value), visible));
                    continue;
                }
                // "{group:7} COST" shows group 7's title in place of the placeholder.
                int end = label.IndexOf('}', start);
                Figures group;
                if (groups.TryGetValue(label.Substring(start + 7, end - start - 7), out group))
                    results.Add((total, label.Remove(start, end - start + 1).Insert(start, group.Title ?? ""), group.Fill(value), visible));
                else
                    results.Add((total, "", "", visible));
            }
        }

        /// <summary>
        /// Puts the calculated text into the total lines, keeping their templates.
        /// </summary>
        public void Apply()
        {
            foreach (var result in results)
            {
                result.Total.LabelTemplate = result.Total.LabelTemplate ?? result.Total.Label;
                result.Total.ValueTemplate = result.Total.ValueTemplate ?? result.Total.Value;
                result.Total.Label = result.Label;
                result.Total.Value = result.Value;
                result.Total.Visible = result.Visible;
            }
        }
    }
}
