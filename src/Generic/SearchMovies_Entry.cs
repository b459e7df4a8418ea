/*
 * Flattens one TheMovieDB movie search entry into a record tagged with its source, whose readable
 * source name comes from MetadataSourceHelper.
 */
using System;
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Generic
{
    public class SearchMovies_Entry
    {
        public MetadataSource Source { get; set; }

        public string Source_AsString
        {
            get { return MetadataSourceHelper.ToString(Source); }
        }

        public string Title { get; set; }
        
        public string Title_Original { get; set; }
        
        public string ArtUrl { get; set; }

        public string Date_Released { get; set; }

        public Boolean Adult { get; set; }
        
        public long Id { get; set; }

        public SearchMovies_Entry(JSON.SearchMovies_Entry entry)
        {
            // Always a movie source, because the constructor only accepts the JSON movie entry
            // type.
            Source = MetadataSource.TheMovieDB_Movie;
            Title = entry.title;
            Title_Original = entry.original_title;
            // Starts empty rather than null; no poster or backdrop path is copied from the entry.
            ArtUrl = "";
            Date_Released = entry.release_date;
            Adult = entry.adult;
            Id = entry.id;
        }
    }
}
