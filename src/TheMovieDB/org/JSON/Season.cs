using System;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one season of a TV show record; property names match the JSON keys.
    /// </summary>
    [DataContract]
    public class Season
    {
        [DataMember]
        public string air_date { get; set; }

        [DataMember]
        public Nullable<Int32> episode_count { get; set; }

        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string overview { get; set; }

        [DataMember]
        public string poster_path { get; set; }

        [DataMember]
        public Nullable<Int32> season_number { get; set; }
    }
}
