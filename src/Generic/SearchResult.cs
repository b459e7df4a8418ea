/*
 * Gives movie and TV search entries one shared shape so they can be listed together. Each
 * constructor sets Source and Type to match its entry kind, then maps the movie title or show name
 * onto Title, and the release or first air date onto Date.
 */
using System;
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Generic
{
    public class SearchResult
    {
        public MetadataSource Source { get; set; }

        public string Source_AsString
        {
            get { return MetadataSourceHelper.ToString(Source); }
        }

        public MetadataType Type { get; set; }
        
        public string Title { get; set; }

        public string Original_Title { get; set; }

        public string ArtUrl { get; set; }

        public string Date { get; set; }

        public string Country { get; set; }

        public long Id { get; set; }

        public SearchResult(JSON.SearchMovies_Entry entry)
        {
            Source = MetadataSource.TheMovieDB_Movie;
            Type = MetadataType.Movie;

            // ArtUrl starts empty instead of null in both constructors.
            ArtUrl = "";
            Id = entry.id;
            Title = entry.title;
            Original_Title = entry.original_title;
            Date = entry.release_date;
        }

        public SearchResult(JSON.SearchTVShows_Entry entry)
        {
            Source = MetadataSource.TheMovieDB_TV;
            Type = MetadataType.TVShow;

            ArtUrl = "";
            Id = entry.id;
            // TV entries use name and original_name where movies use title and original_title.
            Title = entry.name;
            Original_Title = entry.original_name;
            Date = entry.first_air_date;
        }
    }
}
