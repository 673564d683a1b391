/*
 * Carries search criteria: a scan flag, a list of categories and a list of item numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace Shared.Legacy.Objects
{
    public class Filter
    {
        public Filter() { }

        /// <summary>
        /// Builds stub categories holding only IDs; the default constructor leaves Categories null,
        /// while Items always starts empty.
        /// </summary>
        public Filter(string[] categories)
        {
            Categories = new List<Category>();
            foreach (string cat in categories)
            {
                Categories.Add(new Category() { ID = cat });
            }
        }

        public Filter(List<Category> categories)
        {
            // Keeps the caller's list, so later changes to it show here.
            Categories = categories;
        }

        public bool Scan { get; set; }
        public List<Category> Categories { get; set; }
        public List<string> Items { get; set; } = new List<string>();
    }

}
