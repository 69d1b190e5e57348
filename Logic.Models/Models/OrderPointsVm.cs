/*
 * One points entry for a customer: id, customer id string, integer amount, creation time and
 * operation status.
 */
using System;
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public class OrderPointsVm
    {
        public int Id { get; set; }
        public string IdCustomer { get; set; }
        public int PointsAmount { get; set; }
        public DateTime CreatedAt { get; set; }
        public BrandOperationStatusEnum Status { get; set; }
    }
}
