namespace Logic.Models.Enums
{
    public enum OrderStatusEnum
    {
        /// <summary>
        /// Base states 1 to 15; states 7, 8, 9 and 10 each have a _REFUNDED counterpart at 11, 12,
        /// 14 and 15.
        /// </summary>
        PENDING_CLIENT_PAYMENT = 1,
        PENDING_POS_ACCEPTANCE_ASAP = 2,
        PENDING_POS_ACCEPTANCE_TIME_CHOSEN = 3,
        PENDING_CLIENT_DIFFERENT_TIME_ACCEPTANCE = 4,
        PENDING_POS_ACCEPTANCE_OPTIONAL_SECOND_STEP = 5,
        ACCEPTED_POS = 6,
        REJECTED_POS = 7,
        CANCELLED_CLIENT = 8,
        CLIENT_PAYMENT_ERROR = 9,
        ERROR = 10,
        REJECTED_POS_REFUNDED = 11,
        CANCELLED_CLIENT_REFUNDED = 12,
        CLIENT_PAYMENT_ERROR_REFUNDED = 14,
        ERROR_REFUNDED = 15,

        /// <summary>
        /// States for orders saved at a table, numbered 17 to 36.
        /// </summary>
        SAVED_AT_TABLE_PENDING_NUMBER = 17,
        SAVED_AT_TABLE = 18,
        SAVED_AT_TABLE_SYNC_REQUIRED = 19,
        SAVED_AT_TABLE_PENDING_CLIENT_PAYMENT = 20,
        SAVED_AT_TABLE_OPENED_POS = 21,
        SAVED_AT_TABLE_CANCELLED_POS = 22,
        SAVED_AT_TABLE_PAID_CLIENT = 23,
        SAVED_AT_TABLE_PAID_POS = 24,
        SAVED_AT_TABLE_FINALIZED = 25,
        SAVED_AT_TABLE_CLIENT_PAYMENT_ERROR = 26,
        SAVED_AT_TABLE_REFUND_PENDING = 27,
        SAVED_AT_TABLE_REFUNDED = 28,
        SAVED_AT_TABLE_ERROR = 29,
        SAVED_AT_TABLE_ERROR_FINALIZATION = 30,
        SAVED_AT_TABLE_ERROR_FINALIZATION_REFUND_PENDING = 31,
        SAVED_AT_TABLE_ERROR_FINALIZATION_REFUNDED = 32,

        SAVED_AT_TABLE_CLIENT_PAYMENT_CANCELLED_REFUND_PENDING = 33,
        SAVED_AT_TABLE_CLIENT_PAYMENT_CANCELLED_REFUNDED = 34,
        SAVED_AT_TABLE_CLIENT_PAYMENT_ERROR_REFUNDED = 35,
        SAVED_AT_TABLE_SYNC_PROBLEM = 36,

        /// <summary>
        /// Refund outcomes after POS acceptance; the manual ones are 40 and 41.
        /// </summary>
        ACCEPTED_POS_REFUNDED = 37,
        ACCEPTED_POS_MANUAL_REFUND_PENDING = 40,
        ACCEPTED_POS_MANUAL_REFUNDED = 41,

        SAVED_AT_TABLE_FINALIZED_REFUND_PENDING = 42,
        SAVED_AT_TABLE_FINALIZED_REFUNDED = 43,
        SAVED_AT_TABLE_FINALIZED_MANUAL_REFUND_PENDING = 44,
        SAVED_AT_TABLE_FINALIZED_MANUAL_REFUNDED = 45,

        /// <summary>
        /// Gift card and points top-up states start at 102, set apart from the order states.
        /// </summary>
        GIFTCARD_ISSUED_PENDING = 102,
        GIFTCARD_ISSUED_SUCCESS = 103,
        POINTS_TOPUP_CUSTOMER_SIDE_PENDING = 104,
        POINTS_TOPUP_CUSTOMER_SIDE_SUCCESS = 105,
        POINTS_TOPUP_POS_SIDE_PENDING = 106,
        POINTS_TOPUP_POS_SIDE_SUCCESS = 107,
        POINTS_TOPUP_POS_SIDE_REVERT = 108,
    }
}
