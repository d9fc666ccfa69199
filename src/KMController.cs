namespace AlbeTo
{
    class KMController
    {
        public void quitApp()
        {

        }
    }
}
