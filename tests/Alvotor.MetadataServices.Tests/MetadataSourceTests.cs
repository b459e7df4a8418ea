/*
 * Checks conversions between MetadataSource values, their names and their numbers. Every defined
 * value is expected to survive a round trip through text and through an integer, text is expected
 * to match by prefix and then by name, and undefined numbers are expected to map to Unknown.
 */
using System;
using Alvotor.MetadataServices.Generic;
using Xunit;

namespace Alvotor.MetadataServices.Tests
{
    public class MetadataSourceTests
    {
        [Fact]
        public void NamesAndNumbersConvertBackToTheSameSource()
        {
            foreach (MetadataSource source in Enum.GetValues<MetadataSource>())
            {
                Assert.Equal(source, MetadataSourceHelper.Parse(MetadataSourceHelper.ToString(source)));
                Assert.Equal(source, MetadataSourceHelper.Parse(MetadataSourceHelper.ToInteger(source)));
            }
            Assert.Equal(2, MetadataSourceHelper.ToInteger(MetadataSource.TheMovieDB_TV));
        }

        /// <summary>
        /// Surrounding spaces and case differences are expected to be tolerated, while numeric text
        /// such as "1" is expected to give Unknown rather than the member with that number.
        /// </summary>
        [Theory]
        [InlineData("themoviedb", MetadataSource.TheMovieDB_Movie)]
        [InlineData(" TheMovieDB.org (tv) ", MetadataSource.TheMovieDB_TV)]
        [InlineData("unknown", MetadataSource.Unknown)]
        [InlineData("1", MetadataSource.Unknown)]
        [InlineData("7", MetadataSource.Unknown)]
        [InlineData("xyz", MetadataSource.Unknown)]
        public void ParseTextTakesThePrefixThenTheNameElseUnknown(string text, MetadataSource expected)
        {
            Assert.Equal(expected, MetadataSourceHelper.Parse(text));
        }

        [Fact]
        public void UndefinedNumbersBecomeUnknown()
        {
            Assert.Equal(MetadataSource.Unknown, MetadataSourceHelper.Parse(7));
            Assert.Equal("Unknown", MetadataSourceHelper.ToString((MetadataSource)7));
        }
    }
}
