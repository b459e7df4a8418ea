using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Alvotor.MetadataServices.TheMovieDB.org.JSON
{
    /// <summary>
    /// Data contract for the credits object of a TV show record; property names match the JSON
    /// keys.
    /// </summary>
    [DataContract]
    public class Credits
    {
        [DataMember]
        public List<Cast> cast { get; set; }

        [DataMember]
        public List<Crew> crew { get; set; }
    }
}
