/*
 * Page whose XAML bindings read from an Assertion passed to its constructor; the parameterless
 * constructor leaves the binding context unset.
 */
using GALVEFEN.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsDetail : ContentPage
    {
        public NewsDetail()
        {
            InitializeComponent();
        }
        public NewsDetail(Assertion target)
        {
            InitializeComponent();
            BindingContext = target;
        }
    }
}
