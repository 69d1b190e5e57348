// Stand-in for the brand's API server: a customer's points turned into money on the customer's own
// account. The points are the ones booked on orders (less those of cancelled orders and those spent);
// the definitions of what points buy come from the seed data.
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
        private void AddPointsRoutes()
        {
            Add("GET", "customerpoints/loadmoneydefinition", TokenRule.Required, call => Reply.Json(Seed.MoneyDefinition));
            Add("GET", "customerpoints/loadcoupondefinition", TokenRule.Required, call => Reply.Json(Seed.CouponDefinition));
            Add("POST", "customerpoints/loadaccountwithmoney", TokenRule.Required, LoadMoneyFromPoints);
            Add("GET", "customerpoints/detailedmoneyloaded", TokenRule.Required, MoneyLoaded);
        }

        /// <summary>The points the user has: booked, not cancelled, less the ones spent.</summary>
        private static int PointsBalance(UserAccount user)
        {
            return user.OrderPoints.Where(p => p.Status != (int)BrandOperationStatusEnum.CANCELLED).Sum(p => p.PointsAmount);
        }

        /// <summary>
        /// Quantity times the money definition: its points are spent and its currency amount loaded
        /// on the account. A definition other than the current one is refused, as are more points
        /// than the user has.
        /// </summary>
        private Reply LoadMoneyFromPoints(ApiCall call)
        {
            var action = call.Body<LoadAccountWithMoneyAction>();
            var definition = Seed.MoneyDefinition;
            if (action.Quantity < 1 || action.CurrencyAmountForOneDefinition != definition.CurrencyAmountForOneDefinition || action.PointsPerOneDefinition != definition.PointsPerOneDefinition)
            {
                return Reply.Error(HttpStatusCode.BadRequest, "Not a load of the current money definition.");
            }

            var points = action.Quantity * definition.PointsPerOneDefinition;
            if (points > PointsBalance(call.User))
            {
                return Reply.Error(HttpStatusCode.Conflict, "Not enough points.");
            }

            AddPoints(call.User, -points);
            var amount = action.Quantity * definition.CurrencyAmountForOneDefinition;
            call.User.Money.AvailableAmount += amount;
            call.User.Money.DetailedTransactionList.Add(new GiftcardTransactionOperationHistoryModel { Amount = amount, TransactionDate = DateTime.UtcNow.Ticks, TopUpSource = (int)TopUpSourceTypeEnum.POINTS });
            return Reply.Ok();
        }

        private static Reply MoneyLoaded(ApiCall call)
        {
            call.User.Money.CustomerId = call.User.Email;
            return Reply.Json(call.User.Money);
        }
    }

    public partial class SeedData
    {
        /// <summary>What points buy as money on the account.</summary>
        public DefaultAccountLoadMoneyDefinition MoneyDefinition { get; set; }

        /// <summary>What points buy as coupons.</summary>
        public DefaultAccountLoadMoneyDefinition CouponDefinition { get; set; }
    }

    public partial class UserAccount
    {
        /// <summary>The money on the customer's account (its code and what was loaded on it, dates in UTC ticks).</summary>
        public MoneyGiftcardSalesInfoModel Money { get; } = new MoneyGiftcardSalesInfoModel { QrCode = Guid.NewGuid().ToString("N"), DetailedTransactionList = new List<GiftcardTransactionOperationHistoryModel>() };
    }
}
