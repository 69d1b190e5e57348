/*
 * Builds a logic-layer OrderVmModel from the service order. It copies the scalar fields, converts
 * status and delivery type to enums, and decides whether details are shown. Each non-null receipt
 * is translated through ReceiptsVmModelTranslator, which in turn builds the receipt's item tree.
 */
using Logic.Models.Models;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Logic.Models.Enums;
using KC_OrderEngine_Models.Order.Enum;

namespace Logic.Engine.Translators
{
    internal class OrderVmModelTranslator
    {
        internal static OrderVmModel TranslateToOrderVmModel(OrderVmServiceModel currentOrderVmModelTotranslate)
        {
            var orderVmModel = new OrderVmModel();
            orderVmModel.Id = currentOrderVmModelTotranslate.Id;
            orderVmModel.Description = currentOrderVmModelTotranslate.Description;
            orderVmModel.TotalBrutto = currentOrderVmModelTotranslate.TotalBrutto;
            // Status goes through ToString and Enum.Parse, so the source value's name must match
            // an OrderStatusEnum member, e.g. "ACCEPTED_POS". A numeric string is taken as the raw
            // value, and any other name throws ArgumentException.
            orderVmModel.Status = (OrderStatusEnum)Enum.Parse(typeof(OrderStatusEnum), currentOrderVmModelTotranslate.Status.ToString());
            // DeliveryType is a plain cast, so any number is accepted, even one with no named
            // OrderDeliveryTypeEnum member.
            orderVmModel.DeliveryType = (OrderDeliveryTypeEnum)currentOrderVmModelTotranslate.DeliveryType;
            orderVmModel.ReceiptText = currentOrderVmModelTotranslate.ReceiptText;
            orderVmModel.CreatedAt = currentOrderVmModelTotranslate.CreatedAt;
            // This must run after Status is set because it reads the translated enum; e.g.
            // ACCEPTED_POS gives true and PENDING-like states give false.
            orderVmModel.IsDetailsVisible = setVisibilityStatus(orderVmModel.Status);
            orderVmModel.Opt_FriendlyOrderId = currentOrderVmModelTotranslate.Opt_FriendlyOrderId;
            orderVmModel.ExpectedDeliveryTime = currentOrderVmModelTotranslate.ExpectedDeliveryTime;
            orderVmModel.Opt_TakeawayLink = currentOrderVmModelTotranslate.Opt_TakeawayLink;
            orderVmModel.TotalPaid = currentOrderVmModelTotranslate.TotalPaid;
            orderVmModel.UserConfirmedAdultAge = currentOrderVmModelTotranslate.UserConfirmedAdultAge;

            if (currentOrderVmModelTotranslate.Receipts != null && currentOrderVmModelTotranslate.Receipts.Any())
            {
                foreach (ReceiptVmServiceModel currentReceiptModelToTranslate in currentOrderVmModelTotranslate.Receipts)
                {
                    // Null receipt entries are skipped, and if none remain, Receipts stays null
                    // rather than becoming an empty list.
                    if (currentReceiptModelToTranslate != null)
                    {
                        var translatedVmModel = ReceiptsVmModelTranslator.TranslateToReceiptsVmModel(currentReceiptModelToTranslate);
                        if (orderVmModel.Receipts == null)
                        {
                            orderVmModel.Receipts = new List<ReceiptVmModel>();
                        }
                        orderVmModel.Receipts.Add(translatedVmModel);
                    }
                }
            }

            return orderVmModel;
        }

        /// <summary>
        /// Details are shown only for orders accepted by the POS or finalized at the table.
        /// </summary>
        private static bool setVisibilityStatus(OrderStatusEnum status)
        {
            // Any status other than these two, including a raw value with no named member, returns
            // false.
            if (status == OrderStatusEnum.ACCEPTED_POS || status == OrderStatusEnum.SAVED_AT_TABLE_FINALIZED)
            {
                return true;
            }
            return false;

        }
    }
}
