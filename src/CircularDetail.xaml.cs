/*
 * Compiled Xamarin.Forms page that displays one Circular.
 */
using GALVEFEN.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CircularDetail : ContentPage
	{
        public CircularDetail ()
		{
			InitializeComponent ();
		}

        public CircularDetail(Circular target)
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve against this Circular, and the parameterless
            // constructor never sets a binding context.
            this.BindingContext = target;
        }
	}
}
