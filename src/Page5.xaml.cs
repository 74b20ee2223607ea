/*
 * Left clicks on the back and next images create a new Page4 or Page6 and pass it to App.GoToPage.
 * Any exception thrown there is caught and discarded.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page5 : UserControl
    {
        public Page5()
        {
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page4());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Page6 is constructed before GoToPage runs, so an exception in its constructor
                // also lands in the catch.
                App.GoToPage(new Page6());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
