/*
 * Entry point that creates the App, points StartupUri at MainWindow.xaml, then calls Run, which
 * returns when the application shuts down.
 */
using System;
using System.Windows;

namespace clipboardSave
{
    public class App : Application
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {

            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.STAThread()]
        public static void Main()
        {
            App app = new App();
            // StartupUri must be set before Run so that the main window is opened at startup.
            app.InitializeComponent();
            app.Run();
        }
    }
}
