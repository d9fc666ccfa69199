/*
 * Gives one call that shuts down the whole Windows Forms application.
 */
using System.Windows.Forms;

namespace AlbeTo
{
    class KMController
    {
        public void quitApp()
        {
            Application.Exit();
        }
    }
}
