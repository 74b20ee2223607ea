/*
 * Clicking the back image constructs a new Page3, and clicking the next image constructs a new
 * Page5. Either instance is then passed to App.GoToPage.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page4 : UserControl
    {
        public Page4()
        {
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page3());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A fresh instance is made on each click, so no state from an earlier visit to
                // Page5 carries over. Failures are caught and ignored.
                App.GoToPage(new Page5());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
