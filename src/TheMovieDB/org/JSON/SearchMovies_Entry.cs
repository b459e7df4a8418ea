/*
 * Data contract for one movie in a TheMovieDB search response. The members are named in lowercase
 * snake_case so each one matches its JSON key.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Alvotor.Utilities.Extensions;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    [DataContract]
    public class SearchMovies_Entry
    {
        [DataMember]
        public Boolean adult { get; set; }

        [DataMember]
        public string backdrop_path { get; set; }

        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string original_title { get; set; }    
    
        /// <summary>
        /// Kept as the raw date text; no date parsing happens here.
        /// </summary>
        [DataMember]
        public string release_date { get; set; }

        [DataMember]
        public string poster_path { get; set; }

        [DataMember]
        public Double popularity { get; set; }

        [DataMember]
        public string title { get; set; }

        [DataMember]
        public Double vote_average { get; set; }

        /// <summary>
        /// Nullable, so a null or missing count can be held without a default of zero.
        /// </summary>
        [DataMember]
        public Nullable<Int32> vote_count { get; set; }
    }
}
