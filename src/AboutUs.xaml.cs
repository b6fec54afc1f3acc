/*
 * Page code-behind that loads its XAML layout and opens a fixed website when its button handler
 * runs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutUs : ContentPage
    {
        public AboutUs()
        {
            InitializeComponent();
        }

        private void BtnWebSiteClicked(object sender, EventArgs e)
        {
            // The address goes to the platform, which opens it outside the app.
            Device.OpenUri(new Uri("https://www.accounting.example/"));
        }
    }
}
