/*
 * Carries one question-and-answer entry with its display weight and creation and last-change
 * times; it has no behavior.
 */
using System;

namespace Services.Models.Models
{
    public class FAQServiceModel
    {
        public int Id { get; set; }
        public int DisplayWeight { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModified { get; set; }
    }
}
