/*
 * One selection level with an id, name, minimum and maximum item counts, display weight and its
 * selectable items.
 */
using System;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class Level
    {
        public int Id { get; set; }
        public int ArticleLevel { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nothing here enforces that MinItems stays at or below MaxItems or within the list size.
        /// </summary>
        public int MinItems { get; set; }
        public int MaxItems { get; set; }

        public int DisplayWeight { get; set; }
        public DateTimeOffset LastModified { get; set; }

        public List<SelectableItem> SelectableItemList { get; set; }
    }
}
