/*
 * A compiled-XAML page; its constructor just loads the XAML-defined content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Conference : ContentPage
	{
        public Conference ()
		{
			InitializeComponent ();
		}
	}
}
