/*
 * Copies a service restaurant record into the logic-layer Restaurant model. Latitude and longitude
 * become doubles by formatting the source value with ToString and reading it back with
 * Double.Parse. Both steps use the current culture, so the round trip matches within any one
 * culture. All other fields, including delivery price, free-delivery threshold and contact
 * details, are copied unchanged.
 */
using Logic.Models.Models;
using Services.Models.Models;
using System;
using KC_OrderEngine_Models.Order;

namespace Logic.Engine.Translators
{
    internal class RestaurantTranslator
    {
        internal static Restaurant TranslateToModel(RestaurantServiceModel item)
        {
            return new Restaurant()
            {
                Id = item.Id,
                AddressBuildingNumber = item.AddressBuildingNumber,
                AddressCity = item.AddressCity,
                AddressPostalCode = item.AddressPostalCode,
                AddressStreet = item.AddressStreet,
                NormalizedName = item.NormalizedName,
                Name = item.Name,
                PictureHash = item.PictureHash,
                PositionLatitude = Double.Parse(item.PositionLatitude.ToString()),
                PositionLongitude = Double.Parse(item.PositionLongitude.ToString()),
                IsOpen = item.IsOpen,
                Opt_DeliveryPrice = item.Opt_DeliveryPrice,
                Opt_FreeDeliveryAboveTotal = item.Opt_FreeDeliveryAboveTotal,
                SupportEmail = item.SupportEmail,
                Opt_PhoneNumber = item.Opt_PhoneNumber
            };
        }
    }
}
