namespace GALVEFEN.Views {
    
    
    /// <summary>
    /// AboutUs
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AboutUs : global::Xamarin.Forms.ContentPage {
        
        public AboutUs() {
            // Builds the page from AboutUs.xaml; the Tapped handler BtnWebSiteClicked is wired
            // there.
            this.InitializeComponent();
        }
        
        private void BtnWebSiteClicked(object sender, System.EventArgs e)
        {
            // Handler for the tap gesture on the website span in the XAML; opens the site in the
            // device's default handler, not inside the app.
            global::Xamarin.Forms.Device.OpenUri(new System.Uri("https://www.accounting.example/"));
        }
    }
}
