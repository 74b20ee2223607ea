/*
 * Code-behind for one slide in a linear chain: a back-image click builds a new Page and a
 * next-image click builds a new Page3, and each is handed to App.GoToPage.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page2 : UserControl
    {
        public Page2()
        {
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Exceptions are swallowed here, so none escape the mouse handler.
                App.GoToPage(new Page());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page3());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
