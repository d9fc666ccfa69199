using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeTo
{
    internal class TVDBSeriesList
    {
        public List<TVDBSeries> tvDBSeries = new List<TVDBSeries>();

        /// <summary>
        /// Columns are cleared with the items, so repeated calls on one ListView keep three headers.
        /// </summary>
        public void populateListView(ListView lView)
        {
            lView.Items.Clear();
            lView.Columns.Clear();
            lView.Columns.Add("Series ID");
            lView.Columns.Add("Series Name");
            lView.Columns.Add("First Aired");
            foreach (TVDBSeries item in tvDBSeries)
            {
                // Values must follow the column order: ID, name, first aired.
                ListViewItem lvi = new ListViewItem(new string[]{item.seriesID, item.seriesName, item.firstAired});
                lView.Items.Add(lvi);
            }
            lView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }


    }

   
}
