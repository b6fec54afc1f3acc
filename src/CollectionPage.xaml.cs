/*
 * A compiled-XAML page whose code-behind only builds the layout declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionPage : ContentPage
	{
        public CollectionPage ()
		{
			InitializeComponent ();
		}
	}
}
