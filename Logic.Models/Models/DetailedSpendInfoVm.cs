/*
 * One article's spend line; Quantity is a double, so fractional amounts fit.
 */
namespace Logic.Models.Models
{
    public class DetailedSpendInfoVm
    {
        public int ArticleId { get; set; }
        public string ArticleFriendlyName { get; set; }
        public double Quantity { get; set; }
    }
}
