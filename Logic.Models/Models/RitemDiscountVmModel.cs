/*
 * A discount linked through IdRitem, holding a decimal rate, a decimal value, and creation and
 * last-modified DateTimes.
 */
using System;

namespace Logic.Models.Models
{
    public class RitemDiscountVmModel
    {
        public int Id { get; set; }

        public int IdRitem { get; set; }

        public decimal Rate { get; set; }

        public decimal Value { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime LastModified { get; set; }
    }
}
