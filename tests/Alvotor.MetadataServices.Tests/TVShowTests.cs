/*
 * Deserializes one full TV show record in which every key carries a value, then uses reflection to
 * check that each data member of JSON.TVShow and its nested contracts got filled. AssertFilled
 * walks the object graph recursively. Lists must be non-empty and each item is checked; values
 * outside the contract namespace, such as strings and numbers, end the walk; contract objects have
 * each public property checked. A renamed property or a missing key fails the test with the
 * property path.
 */
using System;
using System.Collections;
using System.Reflection;
using Xunit;
using JSON = Alvotor.MetadataServices.TheMovieDB.org.JSON;

namespace Alvotor.MetadataServices.Tests
{
    public class TVShowTests
    {
        /// <summary>
        /// Every list holds at least one element and every non-nullable number is non-zero, because
        /// AssertFilled rejects empty lists and default values of non-nullable value types.
        /// </summary>
        private const string Record = """
            {"backdrop_path":"/b.jpg","created_by":[{"id":9813,"credit_id":"c1","name":"Vince Gilligan","profile_path":"/v.jpg"}],
             "episode_run_time":[45,47],"first_air_date":"2008-01-20","genres":[{"id":18,"name":"Drama"}],
             "homepage":"http://example.org/","id":1396,"in_production":true,"languages":["en"],"last_air_date":"2013-09-29",
             "name":"Breaking Bad","networks":[{"id":174,"name":"AMC","logo_path":"/amc.png","origin_country":"US"}],
             "number_of_episodes":62,"number_of_seasons":5,"original_name":"Breaking Bad (original)","origin_country":["US"],
             "overview":"A teacher.","popularity":300.5,"poster_path":"/p.jpg",
             "production_companies":[{"id":11073,"name":"Sony","logo_path":"/s.png","origin_country":"US"}],
             "seasons":[{"air_date":"2008-01-20","episode_count":7,"id":3572,"name":"Season 1","overview":"First.",
                         "poster_path":"/s1.jpg","season_number":1}],
             "status":"Ended","vote_average":8.9,"vote_count":12000,
             "images":{"backdrops":[{"aspect_ratio":1.78,"file_path":"/i.jpg","height":1080,"iso_639_1":"en","vote_average":5.3,"vote_count":4,"width":1920}],
                       "posters":[{"aspect_ratio":0.67,"file_path":"/j.jpg","height":3000,"iso_639_1":"de","vote_average":5.1,"vote_count":2,"width":2000}]},
             "credits":{"cast":[{"id":17419,"name":"Bryan Cranston","character":"Walter White","credit_id":"c2","order":0,"profile_path":"/w.jpg"}],
                        "crew":[{"id":66633,"name":"Vince Gilligan","department":"Writing","job":"Writer","credit_id":"c3","profile_path":"/v.jpg"}]}}
            """;

        [Fact]
        public void RecordFillsEveryMemberFromItsKey()
        {
            JSON.TVShow show = SearchEntryTests.Read<JSON.TVShow>(Record);

            AssertFilled(show, "TVShow");
            Assert.Equal("Walter White", show.credits.cast[0].character);
        }

        /// <summary>
        /// Fails on any data member, in this object or the objects and lists it holds, that its
        /// key did not fill.
        /// </summary>
        private static void AssertFilled(object value, string path)
        {
            Assert.True(value != null, path + " is null");
            if (value is IList list)
            {
                Assert.True(list.Count > 0, path + " is empty");
                foreach (object item in list)
                {
                    AssertFilled(item, path + "[]");
                }
                return;
            }

            // Strings, boxed numbers and other non-contract values end the recursion here, after
            // the null check above has already been applied to them.
            if (value.GetType().Namespace != typeof(JSON.TVShow).Namespace)
            {
                return;
            }

            foreach (PropertyInfo property in value.GetType().GetProperties())
            {
                object member = property.GetValue(value);
                Type type = property.PropertyType;
                // Only non-nullable value types are compared with their default, so an Int64 id of
                // 0 counts as unset. Nullable members are covered by the null check in the
                // recursive call.
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                {
                    Assert.True(!member.Equals(Activator.CreateInstance(type)), path + "." + property.Name + " is not set");
                }
                AssertFilled(member, path + "." + property.Name);
            }
        }
    }
}
