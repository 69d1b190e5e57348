/*
 * Summarises a sold gift card by its QR code. It holds the money available beside the money
 * loaded, Opt_ owner and picture strings, per-group balances, history and the redeem type.
 */
using System;
using System.Collections.Generic;
using Logic.Models.Enums;

namespace Logic.Models.Models.Giftcard
{
    public class GiftCardSalesWithSpendPossibilityInfoVm
    {
        public string GiftcardQrCode { get; set; }
        public decimal MoneyLoadedAvailableToSpend { get; set; }
        public decimal MoneyLoadedTotal { get; set; }
        public string Opt_AssignedCustomerUserName { get; set; }
        public string Opt_AssignedCustomerId { get; set; }
        public List<GiftCardSalesAvailableItemGroupToSpendVm> GiftcardDefinitionList { get; set; }
        public List<GiftcardTransactionHistoryVm> Opt_GiftcardHistoryList { get; set; }
        /// <summary>
        /// ExpiresAt and CreatedAt are long values, not DateTime, so their epoch and unit come from
        /// whoever fills them.
        /// </summary>
        public long ExpiresAt { get; set; }
        public long CreatedAt { get; set; }
        public RedeemTypeEnum Type { get; set; }
        public string Opt_PictureId { get; set; }
    }
}
