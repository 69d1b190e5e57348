/*
 * Holds one extra menu tab as plain settable data: a tab name, a link and an integer order.
 */
namespace Logic.Models.Models
{
    public class AdditionalMenuLinkVm
    {
        public string TabName { get; set; }
        public string Link { get; set; }
        public int Order { get; set; }
    }
}
