/*
 * Distinguishes movie results from TV show results in combined search output.
 */
namespace Alvotor.MetadataServices.Generic
{
    public enum MetadataType
    {
        Movie = 0,
        TVShow = 1,
    }
}
