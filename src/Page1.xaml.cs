/*
 * Code-behind for the first slide: the constructor loads its markup, and a left click on the next
 * image creates a Page2 and hands it to App.GoToPage.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace SilverlightPresentation
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Any exception from building Page2 or from the switch is caught and dropped
                // below, so it does not leave this mouse handler.
                App.GoToPage(new Page2());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgBack_MouseEnter(object sender, MouseEventArgs e)
        {
            
        }
    }
}
