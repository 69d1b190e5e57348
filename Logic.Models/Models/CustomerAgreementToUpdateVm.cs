namespace Logic.Models.Models
{
    /// <summary>
    /// Null values here mean leave that agreement unchanged.
    /// </summary>
    public class CustomerAgreementToUpdateVm
    {
        /// <summary>
        /// Update agreement for commercial and market newsletter
        /// </summary>
        public bool? AgreementForNewsletters { get; set; }
        /// <summary>
        /// Update agreement to receive push notifications about promotions
        /// </summary>
        public bool? AgreementForPushNotes { get; set; }
    }
}
