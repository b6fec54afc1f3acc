using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : FlyoutPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void MenuListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Each entry names its page's type; the list pages push their detail pages, so the
            // page is shown inside a NavigationPage.
            var page = (Page)Activator.CreateInstance((Type)((MenuItem)e.Item).CommandParameter);

            Detail = new NavigationPage(page);
            IsPresented = false;
        }
    }
}
