/*
 * A requested account load: the currency amount and points per definition, plus a quantity.
 */
namespace Logic.Models.Models
{
    public class LoadAccountWithMoneyAction
    {
        public int CurrencyAmountForOneDefinition { get; set; }
        public int PointsPerOneDefinition { get; set; }
        public int Quantity { get; set; }
    }
}
