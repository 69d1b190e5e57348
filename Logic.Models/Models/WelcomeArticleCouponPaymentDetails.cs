/*
 * Groups article coupon payment details under a single coupon id.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class WelcomeArticleCouponPaymentDetails
    {
        public string CouponId { get; set; }
        public List<ArticleCouponPaymentDetails> Details { get; set; }
    }
}
