using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one TV show hit from a search; property names must stay equal to the JSON
    /// keys.
    /// </summary>
    [DataContract]
    public class SearchTVShows_Entry
    {
        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string original_name { get; set; }

        [DataMember]
        public string first_air_date { get; set; }

        [DataMember]
        public List<String> origin_country { get; set; }
    }
}
