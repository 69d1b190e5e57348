/*
 * A version check result: an error flag and message, whether the current version is valid, and the
 * brand's valid mobile version, API version and URL.
 */
namespace Logic.Models.Models
{
    public class VersionResponseModel
    {
        public bool HasError { get; set; }
        public bool IsCurrentVersionValid { get; set; }
        public string ValidMobileVersionForCurrentBrand { get; set; }
        public string ValidApiVersionForCurrentBrand { get; set; }
        public string ValidUrlForCurrentBrand { get; set; }
        public string ErrorMessage { get; set; }
    }
}
