/*
 * Each time the page appears it checks connectivity, then fetches courses and binds them, or
 * alerts when offline; tapping an item pushes that course's detail page.
 */
using System;
using GALVEFEN.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Courses : ContentPage
	{
        public Courses()
		{
			InitializeComponent ();
		}
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            if (DependencyService.Get<INetworkManager>().IsNetworkConnected())
            {
                // OnAppearing also fires when navigating back from the detail page, so the list is
                // fetched again then.
                var courses = await CourseService.GetCourseAsync();

                BindingContext = courses;
            }
            else
            {
                await this.DisplayAlert("Not Connected", "عدم اتصال به اینترنت", "ok");
            }
            
        }

        void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var course = e.Item as Course;
            Navigation.PushAsync(new CourseDetail(course));
        }

    }
}
