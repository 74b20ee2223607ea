/*
 * Code-behind for the last slide in the chain: its constructor loads the markup, and a left click
 * on the back image constructs a new Page6 and hands it to App.GoToPage.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page7 : UserControl
    {
        public Page7()
        {
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page6());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }
    }
}
