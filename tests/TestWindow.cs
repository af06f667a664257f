/*
 * Opens the main window for tests on a private copy of the data folder beside the test binaries,
 * and runs tests one at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>Starts the main window as the program does, on a fresh copy of the sample data.</summary>
    internal static class TestWindow
    {
        public static TVMainForm Start()
        {
            // A new GUID-named folder on each call keeps every window's files apart.
            string folder = Path.Combine(Path.GetTempPath(), "enterprise-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // This is set before the form is created.
            DataStore.Folder = folder;
            TVMainForm mainForm = new TVMainForm();
            mainForm.Show();
            // Handles pending window messages so the shown form is ready before the test uses it.
            Application.DoEvents();
            return mainForm;
        }
    }
}
