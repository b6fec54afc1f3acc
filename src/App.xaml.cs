/*
 * Starts the app: loads its XAML, then makes the flyout menu page the first screen shown.
 */
using GALVEFEN.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new MainPage();
        }
    }
}
