/*
 * Holds a news entry's title, text, validity window and timestamps as settable properties, with no
 * logic.
 */
using System;

namespace Services.Models.Models
{
    /// <summary>
    /// News entry, shown between ValidFrom and ValidTo.
    /// </summary>
    public class NewsServiceModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nothing here checks that ValidFrom comes before ValidTo.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModified { get; set; }
    }
}
