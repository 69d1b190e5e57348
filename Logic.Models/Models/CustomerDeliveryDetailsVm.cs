using System.Collections.Generic;

namespace Logic.Models.Models
{
    /// <summary>
    /// The customer's delivery addresses and contact details, as the server sends them.
    /// </summary>
    public class CustomerDeliveryDetailsVm
    {
        public List<CustomerAddress> CustomerDeliveryAddresses { get; set; }
    }
}
