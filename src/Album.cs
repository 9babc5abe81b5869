/*
 * Holds an album's integer identifier and its title as settable properties.
 */
namespace ChinookCustomAuthorization.Web
{
    public class Album
    {
        public int AlbumId { get; set; }
        public string Title { get; set; }
    }
}
