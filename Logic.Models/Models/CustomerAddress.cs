namespace Logic.Models.Models
{
    /// <summary>
    /// Delivery address; comments mark Street, City and PostalCode as mandatory, others optional.
    /// </summary>
    public class CustomerAddress
    {
        /// <summary>
        /// String id, not numeric.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Mandatory
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Opt
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Mandatory
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Mandatory
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Opt
        /// </summary>
        public string Opt_GateCode { get; set; }

        /// <summary>
        /// Opt
        /// </summary>
        public string Opt_Floor { get; set; }

        /// <summary>
        /// Opt
        /// </summary>
        public string Opt_DoorNumber { get; set; }

        /// <summary>
        /// The latitude of the exact position of this location.
        /// </summary>
        public string PositionLatitude { get; set; }

        /// <summary>
        /// The longitude of the exact position of this location.
        /// </summary>
        public string PositionLongitude { get; set; }
    }
}
