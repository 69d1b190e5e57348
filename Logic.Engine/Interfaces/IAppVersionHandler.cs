namespace Logic.Engine.Interfaces
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Models.Models;

    /// <summary>
    /// App version handler interface.
    /// </summary>
    public interface IAppVersionHandler
    {
        /// <summary>
        /// Version.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="major">Major version number.</param>
        /// <param name="minor">Minor version number.</param>
        /// <param name="build">Build version number.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the version response model.</returns>
        Task<ObjectOperationResult<VersionResponseModel>> Version(string brandName, int major, int minor, int build, HttpClientHandler httpClientHandler);
    }
}
