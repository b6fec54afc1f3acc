using GALVEFEN.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GALVEFEN.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CourseDetail : ContentPage
    {
        /// <summary>
        /// Set only by the Course constructor; the parameterless constructor leaves it null, so
        /// BtnBuy_Clicked would throw on course.CourseId.
        /// </summary>
        private Course course;
        public CourseDetail()
        {
            InitializeComponent();
        }

        public CourseDetail(Course target)
        {
            InitializeComponent();
            BindingContext = target;
            course = target;
        }

        private void BtnBuy_Clicked(object sender, EventArgs e)
        {
            // Opens the course page in the device browser, keyed by CourseId.
            Device.OpenUri(new Uri("https://courses.example/CoursePage/CourseDetailsPage/" + course.CourseId));
        }
    }
}
