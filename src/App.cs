using System.Windows;
using System.Windows.Controls;

namespace SilverlightPresentation
{
    public class App : Application
    {
        /// <summary>
        /// The application; the first page is shown once the plug-in raises Startup.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
        }

        /// <summary>
        /// Each start makes its own grid, holding a new first page, as the root visual.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Grid root = new Grid();
            root.Children.Add(new Page());
            this.RootVisual = root;
        }

        /// <summary>
        /// Replaces the page shown in the root grid with the given page.
        /// </summary>
        public static void GoToPage(UserControl page)
        {
            Grid root = (Grid)Current.RootVisual;
            root.Children.Clear();
            root.Children.Add(page);
        }
    }
}
