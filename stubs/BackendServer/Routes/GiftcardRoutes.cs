// Stand-in for the brand's API server: gift cards, seeded with their owner, QR code, what is left on
// them and their transactions. A card is read and spent by its QR code; a spend takes article counts
// from the card's groups at once and waits for the customer, who confirms it or cancels it (which
// gives the counts back). Cards with nothing left or past their expiry (UTC ticks) are the used ones;
// the owner may hand a card to another customer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Logic.Models.Enums;
using Logic.Models.Models;
using Logic.Models.Models.Giftcard;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddGiftcardRoutes()
        {
            Add("GET", "customergiftcard/gitcardlist", TokenRule.Required, call => Reply.Json(Seed.Giftcards.Where(c => IsOwner(c, call.User) && IsInUse(c)).ToList()));
            Add("GET", "customergiftcard/usedgitcardlist", TokenRule.Required, call => Reply.Json(Seed.Giftcards.Where(c => IsOwner(c, call.User) && !IsInUse(c)).ToList()));
            Add("GET", "customergiftcard/cardinfo/{cardQRCode}", TokenRule.Required, call => FindGiftcard(call.PathValues["cardQRCode"]) is { } card ? Reply.Json(card) : NoSuchGiftcard());
            Add("POST", "customergiftcard/articlepayment", TokenRule.Required, PayWithGiftcard);
            Add("POST", "customergiftcard/edittransactionstatus", TokenRule.Required, ChangeGiftcardTransactionStatus);
            Add("POST", "customergiftcard/transfertocustomer", TokenRule.Required, TransferGiftcard);
        }

        private GiftCardSalesWithSpendPossibilityInfoVm FindGiftcard(string qrCode)
        {
            return Seed.Giftcards.FirstOrDefault(c => c.GiftcardQrCode == qrCode);
        }

        private static bool IsOwner(GiftCardSalesWithSpendPossibilityInfoVm card, UserAccount user)
        {
            return string.Equals(card.Opt_AssignedCustomerUserName, user.Email, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Not expired, with money or an article count left.</summary>
        private static bool IsInUse(GiftCardSalesWithSpendPossibilityInfoVm card)
        {
            return card.ExpiresAt > DateTime.UtcNow.Ticks && (card.MoneyLoadedAvailableToSpend > 0 || card.GiftcardDefinitionList.Any(g => g.CountAvailableToSpend > 0));
        }

        private static Reply NoSuchGiftcard()
        {
            return Reply.Error(HttpStatusCode.NotFound, "No such gift card.");
        }

        /// <summary>
        /// Every article must be in the card's group it names (GiftCardGroupId) and each group must
        /// hold the count asked of it; the counts are then taken and the transaction waits for the
        /// customer.
        /// </summary>
        private Reply PayWithGiftcard(ApiCall call)
        {
            var action = call.Body<GiftcardNewArticleTransactionAction>();
            var card = FindGiftcard(action.QrCode);
            if (card == null)
            {
                return NoSuchGiftcard();
            }

            if (card.ExpiresAt <= DateTime.UtcNow.Ticks)
            {
                return Reply.Error(HttpStatusCode.Conflict, "The gift card has expired.");
            }

            var operations = new List<TransactionOperationHistoryList>();
            foreach (var items in (action.GiftCardArticleToSpendList ?? new List<GiftCardArticleToSpendVm>()).GroupBy(i => i.GroupId))
            {
                var group = card.GiftcardDefinitionList.FirstOrDefault(g => g.GiftCardGroupId == items.Key);
                var articles = items.Select(i => new { Item = i, Article = group?.GiftcardArticleList.FirstOrDefault(a => a.Id == i.GiftcardArticleId) }).ToList();
                if (articles.Any(a => a.Article == null || a.Item.Quantity <= 0))
                {
                    return Reply.Error(HttpStatusCode.BadRequest, "The gift card holds no such article.");
                }

                if (items.Sum(i => i.Quantity) > group.CountAvailableToSpend)
                {
                    return Reply.Error(HttpStatusCode.Conflict, "Not enough left on the gift card.");
                }

                operations.Add(new TransactionOperationHistoryList
                {
                    TotalQuantity = (double)items.Sum(i => i.Quantity),
                    Details = new DetailedSpendInfoGroupVm
                    {
                        GroupId = group.GiftCardGroupId,
                        GroupFriendlyName = group.GroupName,
                        ArticleList = articles.Select(a => new DetailedSpendInfoVm { ArticleId = a.Article.Id, ArticleFriendlyName = a.Article.ArticleName, Quantity = (double)a.Item.Quantity }).ToList()
                    }
                });
            }

            foreach (var operation in operations)
            {
                GroupOf(card, operation).CountAvailableToSpend -= (decimal)operation.TotalQuantity;
            }

            var transaction = new GiftcardTransactionHistoryVm
            {
                TransactionId = Guid.NewGuid().ToString("N"),
                TransactionStatus = BrandOperationStatusEnum.PENDING_FROM_CUSTOMER,
                CreatedAt = DateTime.UtcNow.Ticks,
                TransactionOperationHistoryList = operations
            };
            card.Opt_GiftcardHistoryList = card.Opt_GiftcardHistoryList ?? new List<GiftcardTransactionHistoryVm>();
            card.Opt_GiftcardHistoryList.Add(transaction);
            return Reply.Json(new GiftcardTransactionWithSpendInfoVm
            {
                TransactionId = transaction.TransactionId,
                TransactionStatus = transaction.TransactionStatus,
                GiftcardDefinitionList = operations.Select(o => new GiftCardItemGroupToSpendVm { GroupId = GroupOf(card, o).GroupId, GroupName = o.Details.GroupFriendlyName, CountToSpend = (decimal)o.TotalQuantity, DetailedSpendInfo = o.Details }).ToList()
            });
        }

        private static GiftCardSalesAvailableItemGroupToSpendVm GroupOf(GiftCardSalesWithSpendPossibilityInfoVm card, TransactionOperationHistoryList operation)
        {
            return card.GiftcardDefinitionList.Single(g => g.GiftCardGroupId == operation.Details.GroupId);
        }

        /// <summary>A waiting transaction is confirmed (CREATED) or cancelled, which gives its counts back; nothing else.</summary>
        private Reply ChangeGiftcardTransactionStatus(ApiCall call)
        {
            var action = call.Body<GiftcardTransactionChangeStatusAction>();
            var card = Seed.Giftcards.FirstOrDefault(c => c.Opt_GiftcardHistoryList?.Any(t => t.TransactionId == action.GiftcardTransaction) == true);
            if (card == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "No such gift card transaction.");
            }

            var transaction = card.Opt_GiftcardHistoryList.Single(t => t.TransactionId == action.GiftcardTransaction);
            if (transaction.TransactionStatus != BrandOperationStatusEnum.PENDING_FROM_CUSTOMER
                || (action.StatusToSet != BrandOperationStatusEnum.CREATED && action.StatusToSet != BrandOperationStatusEnum.CANCELLED))
            {
                return Reply.Error(HttpStatusCode.Conflict, "The transaction cannot be set to this status.");
            }

            transaction.TransactionStatus = action.StatusToSet;
            if (action.StatusToSet == BrandOperationStatusEnum.CANCELLED)
            {
                foreach (var operation in transaction.TransactionOperationHistoryList)
                {
                    GroupOf(card, operation).CountAvailableToSpend += (decimal)operation.TotalQuantity;
                }
            }

            return Reply.Json(new GiftCardIssueActionResultVm { QrCode = card.GiftcardQrCode, TransactionId = transaction.TransactionId, TransactionStatus = transaction.TransactionStatus });
        }

        /// <summary>The owner hands the card to a known customer.</summary>
        private Reply TransferGiftcard(ApiCall call)
        {
            var action = call.Body<GiftcardTransferAction>();
            var card = FindGiftcard(action.QrCode);
            if (card == null || !IsOwner(card, call.User))
            {
                return NoSuchGiftcard();
            }

            if (action.ReceiverUserName == null || !Users.TryGetValue(action.ReceiverUserName, out var receiver))
            {
                return Reply.Error(HttpStatusCode.NotFound, "No such customer.");
            }

            card.Opt_AssignedCustomerUserName = receiver.Email;
            card.Opt_AssignedCustomerId = receiver.Email;
            return Reply.Ok();
        }
    }

    public partial class SeedData
    {
        /// <summary>The gift cards, kept and changed in memory from the start.</summary>
        public List<GiftCardSalesWithSpendPossibilityInfoVm> Giftcards { get; set; }
    }
}
