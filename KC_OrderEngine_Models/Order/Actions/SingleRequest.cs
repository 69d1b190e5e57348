using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order.Actions
{
    /// <summary>
    /// One request to the order engine: its kind, its time in ticks and its Action_* body as JSON.
    /// Order is its number in the order's request history.
    /// </summary>
    public class SingleRequest
    {
        public int Order { get; set; }
        public RequestTypeEnum Type { get; set; }
        public long RequestTime { get; set; }
        public string RequestBody { get; set; }
    }
}
