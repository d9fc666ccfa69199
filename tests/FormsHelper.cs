using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlbeTo.Tests
{
    /// <summary>
    /// Runs an action that shows modal boxes; a timer ticking inside their loop hands each open form
    /// (the main window aside) to answer, which closes it by default.
    /// </summary>
    static class FormsHelper
    {
        public static List<Form> Answer(Action action, Action<Form> answer = null)
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                {
                    seen.Add(form);
                    (answer ?? (f => f.Close()))(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// A new folder in the temp folder holding the named files, each file's text its own name.
        /// </summary>
        public static string NewFolder(params string[] names)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(folder, name), name);
            }
            return folder;
        }
    }
}
