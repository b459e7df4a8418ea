/*
 * Flattens one TheMovieDB TV search entry into a record tagged with its source, keeping the name,
 * original name, first air date, id and one country of origin.
 */
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Generic
{
    public class SearchTVShows_Entry
    {
        public MetadataSource Source { get; set; }

        public string Source_AsString
        {
            get { return MetadataSourceHelper.ToString(Source); }
        }

        public string Name { get; set; }

        public string Name_Original { get; set; }

        public string ArtUrl { get; set; }

        public string Date_FirstAired { get; set; }

        public string CountryOfOrigin { get; set; }

        public long Id { get; set; }

        public SearchTVShows_Entry(JSON.SearchTVShows_Entry entry)
        {
            Source = MetadataSource.TheMovieDB_TV;
            Name = entry.name;
            Name_Original = entry.original_name;
            ArtUrl = "";
            Date_FirstAired = entry.first_air_date;
            // Only the first listed country is kept, so ["US","GB"] gives "US". An empty list
            // leaves CountryOfOrigin null.
            if (entry.origin_country.Count > 0)
            {
                CountryOfOrigin = entry.origin_country[0];
            }
            Id = entry.id;
        }
    }
}
