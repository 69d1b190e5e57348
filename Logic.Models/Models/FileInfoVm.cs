/*
 * Pairs a full file name with a hash string for that file.
 */
namespace Logic.Models.Models
{
    public class FileInfoVm
    {
        public string FullFileName { get; set; }
        public string FileHash { get; set; }
    }
}
