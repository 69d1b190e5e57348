namespace Logic.Engine.Interfaces
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Models.Models;

    /// <summary>
    /// Delivery details handler interface.
    /// </summary>
    public interface ICustomerAddressHandler
    {
        /// <summary>
        /// Get customer delivery addresses.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the delivery details.</returns>
        Task<ObjectOperationResult<CustomerDeliveryDetailsVm>> GetCustomerDeliveryAddresses(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Add a new customer address.
        /// </summary>
        /// <param name="addressToAdd">The address to add.</param>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the delivery details.</returns>
        Task<ObjectOperationResult<string>> AddNewCustomerDeliveryAddress(
            CustomerAddress addressToAdd,
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Deletes the customer address.
        /// </summary>
        /// <param name="addressToDelete">The address to delete.</param>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result indicating whether the operation was successful or not.</returns>
        Task<BaseOperationResult> DeleteCustomerDeliveryAddress(
            string addressToDelete,
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the Agreement status.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="deviceId">Device id.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>Gets agreements status .</returns>
        Task<ObjectOperationResult<CustomerAgreementVm>> Agreementstatus(string brandName, string version, string deviceId, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Set default email address.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="email">Email to set.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> SetDefaultEmail(string brandName, string version, string accessToken, string email, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Set contact email address.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="email">Email to set.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> SetContactEmail(string brandName, string version, string accessToken, string email, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Set first name address.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="firstName">First name to set.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> SetFirstName(string brandName, string version, string accessToken, string firstName, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Set last name address.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="lastName">Last name to set.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> SetLastName(string brandName, string version, string accessToken, string lastName, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Set phone name address.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="phoneNumber">Phone number to set.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> SetPhoneNumber(string brandName, string version, string accessToken, string phoneNumber, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the Agreement text.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>Gets Agreements text .</returns>
        Task<ObjectOperationResult<string>> AgreementText(string brandName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Remove User from identityServer.
        /// </summary>
        /// <param name="userToRemoveFromIdentityServer">User object to remove user.</param> ///
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> DeleteAccount(UserToRemoveFromIdentityServer userToRemoveFromIdentityServer, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Confirms that the user has accepted the agreement terms.
        /// </summary>
        /// <param name="useracceptedterms">User accepted terms.</param> ///
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> AcceptAgreementTerms(bool useracceptedterms, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Update agreement status.
        /// </summary>
        /// <param name="agreementsToUpdate">The agreements to update.</param> ///
        /// <param name="brandName">Brand name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> UpdateAgreementStatus(CustomerAgreementToUpdateVm agreementsToUpdate, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler);
    }
}
