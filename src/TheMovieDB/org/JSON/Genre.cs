using System;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one genre of a TV show record; property names match the JSON keys.
    /// </summary>
    [DataContract]
    public class Genre
    {
        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string name { get; set; }
    }
}
