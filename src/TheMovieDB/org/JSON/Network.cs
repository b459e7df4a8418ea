using System;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one network of a TV show record; property names match the JSON keys.
    /// </summary>
    [DataContract]
    public class Network
    {
        [DataMember]
        public Int64 id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string logo_path { get; set; }

        [DataMember]
        public string origin_country { get; set; }
    }
}
