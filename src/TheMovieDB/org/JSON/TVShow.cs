/*
 * Data contract for a full TheMovieDB TV show record. It is built from scalar fields, lists of
 * nested contract types (creators, genres, networks, production companies, seasons) and the Images
 * and Credits objects. The members use snake_case names so each maps directly to its JSON key.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Alvotor.Utilities.Extensions;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    [DataContract]
    public class TVShow
    {
        [DataMember]
        public string backdrop_path { get; set; }

        [DataMember]
        public List<CreatedBy> created_by { get; set; }

        [DataMember]
        public List<Int32> episode_run_time { get; set; }

        /// <summary>
        /// Air dates stay as raw text, so callers must parse them themselves if needed.
        /// </summary>
        [DataMember]
        public string first_air_date { get; set; }

        [DataMember]
        public List<Genre> genres { get; set; }

        [DataMember]
        public string homepage { get; set; }

        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public Boolean in_production { get; set; }

        [DataMember]
        public List<String> languages { get; set; }

        [DataMember]
        public string last_air_date { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public List<Network> networks { get; set; }

        /// <summary>
        /// The episode and season counts, popularity and vote fields are nullable, so a JSON null
        /// or an absent value stays null instead of becoming zero.
        /// </summary>
        [DataMember]
        public Nullable<Int32> number_of_episodes { get; set; }

        [DataMember]
        public Nullable<Int32> number_of_seasons { get; set; }

        [DataMember]
        public string original_name { get; set; }

        /// <summary>
        /// Holds country codes as plain strings, possibly more than one per show.
        /// </summary>
        [DataMember]
        public List<String> origin_country { get; set; }

        [DataMember]
        public string overview { get; set; }

        [DataMember]
        public Nullable<Double> popularity { get; set; }

        [DataMember]
        public string poster_path { get; set; }

        [DataMember]
        public List<ProductionCompany> production_companies { get; set; }

        [DataMember]
        public List<Season> seasons { get; set; }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public Nullable<Double> vote_average { get; set; }

        [DataMember]
        public Nullable<Int32> vote_count { get; set; }

        /// <summary>
        /// Images and Credits are nested contract objects deserialized from their own JSON
        /// sub-objects. When the key is absent they remain null, so callers should check before
        /// reading them.
        /// </summary>
        [DataMember]
        public Images images { get; set; }

        [DataMember]
        public Credits credits { get; set; }
    }
}
