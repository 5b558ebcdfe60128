/*
 * Holds image data as a string together with its path.
 */
namespace Models.Media
{
    public class ResponseGetImg
    {
        public string imageBytes { get; set; }
        public string path { get; set; }
    }
}
