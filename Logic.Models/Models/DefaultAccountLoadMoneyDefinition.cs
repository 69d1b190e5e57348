/*
 * Three integer rates relating currency amounts to points for loading an account; nothing here
 * computes with them.
 */
namespace Logic.Models.Models
{
    public class DefaultAccountLoadMoneyDefinition
    {
        public int CurrencyAmountForOneDefinition { get; set; }
        public int PointsPerOneDefinition { get; set; }
        public int PointsPerOneSpentCurrency { get; set; }
    }
}
