/*
 * Wraps an Entity Framework ObjectContext bound to the "ChinookEntities" container. Every
 * constructor turns on lazy loading, and Albums builds its ObjectSet on first read and then reuses
 * it for the life of this context.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ChinookCustomAuthorization.Web
{
    public class ChinookEntities : ObjectContext
    {
        public ChinookEntities() : base("name=ChinookEntities", "ChinookEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public ChinookEntities(string connectionString) : base(connectionString, "ChinookEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public ChinookEntities(EntityConnection connection) : base(connection, "ChinookEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        private ObjectSet<Album> _Albums;
        public ObjectSet<Album> Albums
        {
            get
            {
                // The set is created once per context instance, so repeated reads return the same
                // ObjectSet.
                if (_Albums == null)
                {
                    _Albums = base.CreateObjectSet<Album>("Albums");
                }
                return _Albums;
            }
        }
    
        public void AddToAlbums(Album album)
        {
            // The "Albums" entity set name matches the one used by the Albums getter.
            base.AddObject("Albums", album);
        }
    }
}
