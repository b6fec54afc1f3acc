/*
 * Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceTax : ContentPage
    {
        public ServiceTax()
        {
            // Builds the controls declared in XAML; named elements are null until then.
            InitializeComponent();
        }
    }
}
