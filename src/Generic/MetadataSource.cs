/*
 * Tags where a metadata record came from (a TheMovieDB movie, a TheMovieDB TV entry, or unknown)
 * and converts that tag to and from text and integers. Text parsing ignores case and surrounding
 * spaces. Integer parsing maps any value the enum does not define to Unknown.
 */
using System;
using System.Linq;
using Alvotor.MetadataServices.TheMovieDB.org.JSON;
using Alvotor.Utilities.Extensions;

namespace Alvotor.MetadataServices.Generic
{
    public enum MetadataSource
    {
        Unknown = 0,
        /// <summary>
        /// Stored and exchanged as its integer value through ToInteger and Parse(Int32), so the
        /// numbers must stay stable.
        /// </summary>
        TheMovieDB_Movie = 1,
        TheMovieDB_TV = 2,
    }

    public static class MetadataSourceHelper
    {
        public static MetadataSource Parse(string metadataSource)
        {
            metadataSource = metadataSource.ToUpper().Trim();
            if (metadataSource.StartsWith("THEMOVIEDB"))
            {
                // Any TheMovieDB text mentioning TV is a TV source, so the ToString output
                // "TheMovieDB.org (TV)" parses back to TheMovieDB_TV, while "TheMovieDB.org
                // (Movie)" falls through to TheMovieDB_Movie.
                if (metadataSource.Contains("TV"))
                {
                    return MetadataSource.TheMovieDB_TV;
                }
                else
                {
                    return MetadataSource.TheMovieDB_Movie;
                }
            }

            return metadataSource.TryParse(MetadataSource.Unknown, true);
        }

        public static string ToString(MetadataSource metadataSource)
        {
            switch (metadataSource)
            {
                case MetadataSource.TheMovieDB_Movie: return "TheMovieDB.org (Movie)";
                case MetadataSource.TheMovieDB_TV: return "TheMovieDB.org (TV)";
                
                default: 
                    return "Unknown";
            }
        }
        
        public static MetadataSource Parse(Int32 metadataSource)
        {
            // For example, 2 maps to TheMovieDB_TV, but 7 or -1 fall back to Unknown.
            if (Enum.IsDefined(typeof(MetadataSource), metadataSource))
            {
                return (MetadataSource)metadataSource;
            }

            return MetadataSource.Unknown;
        }

        public static Int32 ToInteger(MetadataSource metadataSource)
        {
            return (int)metadataSource;
        }
    }
}
