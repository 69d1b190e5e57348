/*
 * Stores JSON text under a string key along with the System.Type to read it as.
 */
using System;

namespace Logic.Models.Models
{
    public class StoredDataModel
    {
        public string Key { get; set; }
        public string JsonData { get; set; }
        public Type Type { get; set; }
    }
}
