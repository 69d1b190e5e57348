/*
 * Despite its name, holds one entry: optional double money and quantity, plus detailed spend
 * information.
 */
namespace Logic.Models.Models
{
    public class TransactionOperationHistoryList
    {
        public double? Money { get; set; }

        public double? TotalQuantity { get; set; }

        public DetailedSpendInfoGroupVm Details { get; set; }
    }
}
