/*
 * Code-behind for another XAML tabbed page whose tabs and content are declared only in markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabbServices : TabbedPage
    {
        public TabbServices()
        {
            InitializeComponent();
        }
    }
}
