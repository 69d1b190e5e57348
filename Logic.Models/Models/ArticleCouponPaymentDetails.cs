using System;

namespace Logic.Models.Models
{
    /// <summary>
    /// Links an article coupon to a gift card article and group for payment.
    /// </summary>
    public class ArticleCouponPaymentDetails
    {
        public string Vm_Id { get; set; }
        /// <summary>
        /// OrderArticleCoupon.Id from order tied to client
        /// if Nullable -> do not refund the coupon
        /// </summary>
        public int? Id { get; set; }
        public int GroupId { get; set; }
        public int GiftcardArticleId { get; set; }
        public decimal Quantity { get; set; }
    }
}
