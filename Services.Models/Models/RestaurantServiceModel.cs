/*
 * Describes a restaurant: identity, name and normalized name, address, coordinates, active and
 * open flags, picture hash, contact details and optional delivery pricing. A point count policy
 * appears twice, as an integer key and as an untyped object.
 */
using System;
using System.Collections.Generic;

namespace Services.Models.Models
{
    public class RestaurantServiceModel
    {
        public RestaurantServiceModel()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string NormalizedName { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Holds the key of the policy, while PointCountPolicy below holds the policy itself as
        /// object.
        /// </summary>
        public int Id_PointCountPolicy { get; set; }
        public DateTime LastModified { get; set; }
        public bool IsActive { get; set; }
        public string AddressStreet { get; set; }
        public string AddressBuildingNumber { get; set; }
        public string AddressPostalCode { get; set; }
        public string AddressCity { get; set; }
        /// <summary>
        /// Latitude and longitude are decimals rather than doubles, so they keep their exact
        /// decimal digits.
        /// </summary>
        public decimal PositionLatitude { get; set; }
        public decimal PositionLongitude { get; set; }
        /// <summary>
        /// Typed object, so readers must cast or inspect it before using its members.
        /// </summary>
        public object PointCountPolicy { get; set; }
        public string PictureHash { get; set; }
        public bool IsOpen { get; set; }
        /// <summary>
        /// Also a list of object, so entries carry no compile-time type.
        /// </summary>
        public List<object> RestaurantHistory { get; set; }
        /// <summary>
        /// Nullable: null means no value was given, which differs from a price of zero.
        /// </summary>
        public decimal? Opt_DeliveryPrice { get; set; }
        /// <summary>
        /// Nullable like the delivery price, so null differs from a threshold of zero.
        /// </summary>
        public decimal? Opt_FreeDeliveryAboveTotal { get; set; }

        public string SupportEmail { get; set; }
        public string Opt_PhoneNumber { get; set; }
    }
}
