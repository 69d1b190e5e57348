/*
 * Plain data for a composed article: a name, a last-modified time and its list of Level entries.
 */
using System;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class ComposedArticle
    {
        public string Name { get; set; }
        public DateTime LastModified { get; set; }
        public List<Level> LevelList { get; set; }
    }
}
