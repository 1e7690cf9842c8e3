using System;
using System.Windows;
using System.Windows.Controls;
using Zalvazo.Branding.MainstreamFirmwareUpdate;

namespace Host
{
    /// <summary>
    /// The host's part: a borderless window that holds Main and, over it, the Navigation with its
    /// tabs, and that acts on the events the controls only report.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Window window = new Window() { Title = "Firmware Update", Width = 800, Height = 600, WindowStyle = WindowStyle.None };
            Main main = new Main();
            // The margin leaves Main's window buttons at the top and its footer uncovered.
            Navigation navigation = new Navigation() { Margin = new Thickness(10, 50, 10, 40) };
            Grid grid = new Grid();
            grid.Children.Add(main);
            grid.Children.Add(navigation);
            window.Content = grid;

            /* Window buttons */
            main.Minimize += (sender, e) => window.WindowState = WindowState.Minimized;
            main.Maximize += (sender, e) => window.WindowState = window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
            main.Close += (sender, e) => window.Close();

            /* Tabs and pages */
            Tab licence = navigation.AddTab();
            licence.Header = "Licence";
            licence.AddPage(new Eula());

            Tab update = navigation.AddTab();
            update.Header = "Update";
            update.AddPage(new Progress()
            {
                Minimum = 0,
                Maximum = 100,
                Value = 40,
                ProgressMessage = "Updating firmware",
                ProgressHeader = "400 of 1000 KB",
                ProgressFooter = "40 %",
                Description = "Do not disconnect the device."
            });
            update.AddPage(new Error() { Text = "The device did not answer." });

            // Each tab's NextTab selects the one after it; the last one closes the window.
            licence.NextTab += (sender, e) => update.IsSelected = true;
            update.NextTab += (sender, e) => window.Close();
            licence.IsSelected = true;

            new Application().Run(window);
        }
    }
}
