/*
 * Reports a version check: whether the current version is valid, the valid mobile and API versions
 * and URL for the current brand, and an error flag with message.
 */
namespace Services.Models.Models
{
    public class VersionResponseServiceModel
    {
        public bool HasError { get; set; }
        public bool IsCurrentVersionValid { get; set; }
        public string ValidMobileVersionForCurrentBrand { get; set; }
        public string ValidApiVersionForCurrentBrand { get; set; }
        public string ValidUrlForCurrentBrand { get; set; }
        public string ErrorMessage { get; set; }
    }
}
