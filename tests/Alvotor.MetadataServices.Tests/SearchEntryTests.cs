/*
 * Deserializes fixed JSON hits into the raw contract types and checks what the SearchMovies_Entry,
 * SearchTVShows_Entry and SearchResult wrappers expose from them. Read is shared with TVShowTests,
 * so it stays internal static and takes any data contract type. The hits carry distinct title and
 * original-title values so the tests can tell which key fed which property.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Alvotor.MetadataServices.Generic;
using Xunit;
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Tests
{
    public class SearchEntryTests
    {
        /// <summary>
        /// The title and original_title values differ, so swapping Title and Title_Original would
        /// fail the test. There is no poster key, and the test expects that to give an empty
        /// ArtUrl.
        /// </summary>
        private const string MovieHit = """
            {"adult":true,"id":603,"original_title":"The Matrix","release_date":"1999-03-30","title":"Matrix"}
            """;

        /// <summary>
        /// origin_country has two entries so the test can check that only the first one becomes
        /// CountryOfOrigin.
        /// </summary>
        private const string TVHit = """
            {"id":1396,"name":"Breaking Bad","original_name":"Breaking Bad (original)","first_air_date":"2008-01-20",
             "origin_country":["US","MX"]}
            """;

        internal static T Read<T>(string json)
        {
            // The UTF-8 bytes go into a MemoryStream, which is disposed once ReadObject has built
            // the object.
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        [Fact]
        public void MovieHitBecomesMovieEntry()
        {
            SearchMovies_Entry entry = new SearchMovies_Entry(Read<JSON.SearchMovies_Entry>(MovieHit));

            Assert.Equal("TheMovieDB.org (Movie)", entry.Source_AsString);
            Assert.Equal("Matrix", entry.Title);
            Assert.Equal("The Matrix", entry.Title_Original);
            Assert.Equal("", entry.ArtUrl);
            Assert.Equal("1999-03-30", entry.Date_Released);
            Assert.True(entry.Adult);
            Assert.Equal(603, entry.Id);
        }

        [Fact]
        public void TVHitBecomesTVEntryWithFirstOriginCountry()
        {
            SearchTVShows_Entry entry = new SearchTVShows_Entry(Read<JSON.SearchTVShows_Entry>(TVHit));

            Assert.Equal("TheMovieDB.org (TV)", entry.Source_AsString);
            Assert.Equal("Breaking Bad", entry.Name);
            Assert.Equal("Breaking Bad (original)", entry.Name_Original);
            Assert.Equal("", entry.ArtUrl);
            Assert.Equal("2008-01-20", entry.Date_FirstAired);
            Assert.Equal("US", entry.CountryOfOrigin);
            Assert.Equal(1396, entry.Id);
        }

        [Fact]
        public void TVHitWithoutOriginCountryLeavesCountryOfOriginNull()
        {
            // An empty origin_country array is expected to leave CountryOfOrigin null rather than
            // throw or give an empty string.
            JSON.SearchTVShows_Entry hit = Read<JSON.SearchTVShows_Entry>("""{"id":1,"name":"A","origin_country":[]}""");

            Assert.Null(new SearchTVShows_Entry(hit).CountryOfOrigin);
        }

        [Fact]
        public void SearchResultRowsComeFromEitherKindOfHit()
        {
            SearchResult movie = new SearchResult(Read<JSON.SearchMovies_Entry>(MovieHit));
            SearchResult tv = new SearchResult(Read<JSON.SearchTVShows_Entry>(TVHit));

            Assert.Equal((MetadataSource.TheMovieDB_Movie, MetadataType.Movie), (movie.Source, movie.Type));
            Assert.Equal(("Matrix", "The Matrix", "1999-03-30"), (movie.Title, movie.Original_Title, movie.Date));
            Assert.Equal((MetadataSource.TheMovieDB_TV, MetadataType.TVShow), (tv.Source, tv.Type));
            Assert.Equal(("Breaking Bad", "Breaking Bad (original)", "2008-01-20"), (tv.Title, tv.Original_Title, tv.Date));
        }
    }
}
