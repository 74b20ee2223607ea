// Example host doing the Silverlight plug-in's part: it starts the App, then turns each line read,
// next or back, into a left click on imgNext or imgBack of the page shown, printing that page's class.
using System;
using System.Windows;
using System.Windows.Controls;

namespace SilverlightPresentation
{
    public static class Program
    {
        public static void Main()
        {
            new App().RaiseStartup();
            Console.WriteLine(Shown().GetType().Name);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string command = line.Trim();
                if (command == "next" || command == "back")
                {
                    ((UIElement)Shown().FindName(command == "next" ? "imgNext" : "imgBack")).RaiseMouseLeftButtonDown();
                    Console.WriteLine(Shown().GetType().Name);
                }
            }
        }

        /// <summary>
        /// The page in the App's root grid.
        /// </summary>
        private static UserControl Shown()
        {
            return (UserControl)((Grid)Application.Current.RootVisual).Children[0];
        }
    }
}
