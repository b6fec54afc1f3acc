/*
 * Lists the news: each time the page appears it checks the network through DependencyService, then
 * either binds the fetched list to the page or shows a not-connected alert. Tapping an item opens
 * its detail page.
 */
using GALVEFEN.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class News : ContentPage
    {
        public News()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refetches the news on every appearance, as Circulars does.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Without a network no fetch is tried, and the previous binding context stays.
            if (DependencyService.Get<INetworkManager>().IsNetworkConnected())
            {
                this.BindingContext = await AssertionService.GetAssertionAsync();
            }
            else
            {
                await DisplayAlert("Not Connected", "عدم اتصال به اینترنت", "ok");
            }
        }

        private void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The push works because MainPage wraps each detail page in a NavigationPage.
            this.Navigation.PushAsync(new NewsDetail(e.Item as Assertion));
        }
    }
}
