using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for the images object of a TV show record; property names match the JSON keys.
    /// </summary>
    [DataContract]
    public class Images
    {
        [DataMember]
        public List<Image> backdrops { get; set; }

        [DataMember]
        public List<Image> posters { get; set; }
    }
}
