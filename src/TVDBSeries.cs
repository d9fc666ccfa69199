/*
 * Plain data for one series search result shown in the list.
 */
namespace AlbeTo
{
    internal class TVDBSeries
    {
        public string seriesName;
        public string seriesID;
        public string seriesOverview;
        public string firstAired;
    }
}
