using System;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for one backdrop or poster in the images of a TV show record; property names
    /// match the JSON keys.
    /// </summary>
    [DataContract]
    public class Image
    {
        [DataMember]
        public Nullable<Double> aspect_ratio { get; set; }

        [DataMember]
        public string file_path { get; set; }

        [DataMember]
        public Nullable<Int32> height { get; set; }

        [DataMember]
        public string iso_639_1 { get; set; }

        [DataMember]
        public Nullable<Double> vote_average { get; set; }

        [DataMember]
        public Nullable<Int32> vote_count { get; set; }

        [DataMember]
        public Nullable<Int32> width { get; set; }
    }
}
