/*
 * Reads a JSON array of search hits from standard input and deserializes it with
 * DataContractJsonSerializer into the movie or TV contract type chosen by the single argument. It
 * then wraps each hit in a SearchResult and prints one pipe-separated row per hit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using Alvotor.MetadataServices.Generic;
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Example
{
    /// <summary>
    /// Reads a JSON array of movie or TV search hits from standard input and prints one result
    /// row a hit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly one argument, "movie" or "tv", is accepted; anything else prints usage and
            // exits with code 1 before standard input is read.
            if (args.Length != 1 || (args[0] != "movie" && args[0] != "tv"))
            {
                Console.Error.WriteLine("usage: example movie|tv < hits.json");
                return 1;
            }

            Stream input = Console.OpenStandardInput();
            List<SearchResult> rows = args[0] == "movie"
                ? Read<JSON.SearchMovies_Entry>(input).ConvertAll(hit => new SearchResult(hit))
                : Read<JSON.SearchTVShows_Entry>(input).ConvertAll(hit => new SearchResult(hit));

            foreach (SearchResult row in rows)
            {
                Console.WriteLine(string.Join(" | ", row.Source_AsString, row.Title, row.Original_Title, row.Date));
            }

            return 0;
        }

        private static List<T> Read<T>(Stream input)
        {
            // The whole input must be one JSON array, since the serializer is built for List<T>.
            return (List<T>)new DataContractJsonSerializer(typeof(List<T>)).ReadObject(input);
        }
    }
}
