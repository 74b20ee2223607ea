/*
 * Sits between Page2 and Page4 in the slide chain. Each left click on the back or next image
 * constructs a fresh neighbour and passes it to App.GoToPage.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page3 : UserControl
    {
        public Page3()
        {
            // Loads the XAML markup that defines this slide's elements.
            InitializeComponent();
        }

        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page2());
            }
            catch (Exception ex)
            {
            }
        }

        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page4());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
