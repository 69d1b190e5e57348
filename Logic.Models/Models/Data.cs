/*
 * Image descriptor holding a URL, width and height, and a silhouette flag; Picture wraps it.
 */
namespace Logic.Models.Models
{
    public class Data
    {
        public string url { get; set; }
        public bool is_silhouette { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }
}
