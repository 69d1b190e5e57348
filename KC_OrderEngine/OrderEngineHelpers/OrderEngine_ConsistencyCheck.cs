using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.OperationResults;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Veryfication;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using KC_OrderEngine_Models.Order.Helpers;

namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// class for verifying the set of requests on server side, substantially basket consistency check
    /// </summary>
    public class OrderEngine_ConsistencyCheck
    {
        /// <summary>
        /// Controll function to check if result from client side application is totally equal to server side calculation
        /// of order request sending. Current test for test are ItemHash (hash of string with serialized order list) and 
        /// totalPrice of order
        /// </summary>
        /// <param name="standardMenuVm"></param>
        /// <param name="giftcardMenuVm"></param>
        /// <param name="promotionMenuVm"></param>
        /// <param name="requestList"></param>
        /// <returns></returns>
        public ObjectOperationResultVm<Order_Mvvm> AreResultsEqual(StandardMenuVm standardMenuVm,
            GiftcardMenuVm giftcardMenuVm,
            PromotionMenuVm promotionMenuVm, List<SingleRequest> requestList, OrderMvvmBasketHash basketHashModel)
        {
            // Errors are collected instead of thrown, so a hash mismatch and a price mismatch are
            // both reported together.
            var errLst = new List<string>();

            Order_Mvvm tmpMvvm = null;
            try
            {
                OrderEngine orderEngine = new OrderEngine();

                // The whole order is rebuilt from the client's request list, so the server state
                // depends only on those requests and menus.
                tmpMvvm = orderEngine.CreateOrder(standardMenuVm, giftcardMenuVm, promotionMenuVm, requestList);

                var newHashModel = this.CreateHashFromOrder(tmpMvvm.CurrentOrder);

                // These settings must match the ones in CreateHashFromOrder, or the JSON printed
                // in the error will not be the text that was hashed.
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    Formatting = Formatting.None,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                    Converters = new List<JsonConverter> { new Helpers.JsonHelper_DecimalConverter() }
                };

                var orderRitemsJson = JsonConvert.SerializeObject(tmpMvvm.CurrentOrder.OrderBasket, jsonSerializerSettings);

                // The hash compares the exact JSON text of the basket, so any difference in
                // property order, null handling or decimal format gives a mismatch.
                if (!newHashModel.ItemsHash.Equals(basketHashModel.ItemsHash))
                {
                    errLst.Add($"ItemsHash Does not equal to each other! {newHashModel.ItemsHash}@Server vs " +
                        $"{basketHashModel.ItemsHash}@Client (Server side Hash: {orderRitemsJson})");
                }

                // Decimal comparison ignores trailing zeros, so 10.0 and 10.00 count as equal
                // here.
                if (newHashModel.TotalPrice != basketHashModel.TotalPrice)
                {
                    errLst.Add($"TotalPrice of order is not equal to each other! {newHashModel.TotalPrice}@Server vs " +
                        $"{basketHashModel.TotalPrice}@Client");
                }
            }
            catch (Exception ex)
            {
                // A failure while rebuilding the order is reported as an error message in the
                // result, not rethrown to the caller.
                errLst.Add(ExceptionHelper.FlattenException(ex));
            }



            if (errLst.Any())
            {
                return new ObjectOperationResultVm<Order_Mvvm>(false, string.Join("\r\n", errLst));
            }

            // The rebuilt order is returned only when both hash and price match.
            return new ObjectOperationResultVm<Order_Mvvm>(tmpMvvm, true);
        }

        /// <summary>
        /// create hash model from order's mvvm considering two fields: first Sha256 hash of json serialized string of list of order basket items
        /// and totalPrice in decimal format representing the current value of order in total's send price.
        /// </summary>
        /// <param name="currentOrder"></param>
        /// <returns></returns>
        public OrderMvvmBasketHash CreateHashFromOrder(Order_Vm currentOrder)
        {
            //calculate current totalPrice of order
            var currentTotalPrice = OrderCalculationHelper.GetTotalBruttoPriceForCurrentOrder(currentOrder);

            // Null members are skipped and decimals pass through the custom converter, and the
            // client must serialize the same way to get the same hash.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                Formatting = Formatting.None,
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                Converters = new List<JsonConverter> { new Helpers.JsonHelper_DecimalConverter() }
            };

            var orderRitemsJson = JsonConvert.SerializeObject(currentOrder.OrderBasket, jsonSerializerSettings);
            //create model
            var resultHashModel = new OrderMvvmBasketHash()
            {
                ItemsHash = this.Sha256_hash(orderRitemsJson),
                TotalPrice = currentTotalPrice
            };

            return resultHashModel;
        }

        /// <summary>
        /// create Sha256 hash of string value as lowercase hex string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Sha256_hash(string value)
        {
            StringBuilder Sb = new StringBuilder();

            using (SHA256 hash = SHA256Managed.Create())
            {
                Encoding enc = Encoding.UTF8;
                // The text is hashed as UTF-8 and written as lowercase hex, two characters per
                // byte, 64 in all.
                Byte[] result = hash.ComputeHash(enc.GetBytes(value));

                foreach (Byte b in result)
                    Sb.Append(b.ToString("x2"));
            }

            return Sb.ToString();
        }

    }
}
