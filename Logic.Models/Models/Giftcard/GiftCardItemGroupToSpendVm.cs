/*
 * One item group to spend from: a string id, a name, a decimal count and a nested detail object.
 */
namespace Logic.Models.Models.Giftcard
{
    public class GiftCardItemGroupToSpendVm
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public decimal CountToSpend { get; set; }
        public DetailedSpendInfoGroupVm DetailedSpendInfo { get; set; }
    }
}
