/*
 * Lists circulars: on each appearance it checks connectivity through an INetworkManager resolved
 * by DependencyService, then either loads circulars from CircularService into the BindingContext
 * or shows an alert, and a tapped item opens CircularDetail.
 */
using GALVEFEN.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Circulars : ContentPage
	{
        public Circulars ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// Runs on every appearance, so returning from CircularDetail fetches and rebinds the list
        /// again.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (DependencyService.Get<INetworkManager>().IsNetworkConnected())
            {
                var cirs = await CircularService.GetCircularAsync();

                this.BindingContext = cirs;
            }
            else
            {
               await DisplayAlert("Not Connected", "عدم اتصال به اینترنت", "ok");
            }
        }

        private void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var cir = e.Item as Circular;

            this.Navigation.PushAsync(new CircularDetail(cir));
        }
    }
}
