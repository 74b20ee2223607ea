using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace SilverlightPresentation
{
    public partial class Page6 : UserControl
    {
        /// <summary>
        /// Sixth of the seven pages; back leads to Page5 and next to Page7.
        /// </summary>
        public Page6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a fresh Page5 on each click, so that page starts from its constructor state.
        /// </summary>
        private void imgBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page5());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// If building or showing Page7 throws, the exception is dropped and this page stays on
        /// screen.
        /// </summary>
        private void imgNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                App.GoToPage(new Page7());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
