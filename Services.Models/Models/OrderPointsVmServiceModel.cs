/*
 * Holds a points amount linked to a customer id, with an integer status and a timestamp stored as
 * a long rather than a DateTime.
 */
namespace Services.Models.Models
{
    public class OrderPointsVmServiceModel
    {
        public int Id { get; set; }
        public string IdCustomer { get; set; }
        public int PointsAmount { get; set; }
        public long CreatedAt { get; set; }
        public int Status { get; set; }
    }
}
