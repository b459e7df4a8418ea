using System;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one creator of a TV show record; property names match the JSON keys.
    /// </summary>
    [DataContract]
    public class CreatedBy
    {
        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string credit_id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string profile_path { get; set; }
    }
}
