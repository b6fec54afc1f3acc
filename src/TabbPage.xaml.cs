/*
 * Code-behind for a XAML tabbed page; its tabs come only from the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabbPage : TabbedPage
    {
        public TabbPage()
        {
            InitializeComponent();
        }
    }
}
