/*
 * Names a resource, its list of string parameters and one extra string.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class TranslationModel
    {
        public string ResourceName { get; set; }
        public List<string> Parameters { get; set; }
        public string AdditionalString { get; set; }
    }
}
