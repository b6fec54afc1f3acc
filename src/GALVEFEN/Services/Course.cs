/*
 * Holds one course as FirmApi deserializes it from the Courses JSON array. The text fields are
 * kept as sent, and the Image file name is turned into a thumbnail address and a full-size
 * address.
 */
namespace GALVEFEN.Services
{
    public class Course
    {
        public int CourseId { get; set; }
        public string Title { get; set; }
        public string Status { get; set; }
        public int Amount { get; set; }

        public string Speakers { get; set; }
        public string Place { get; set; }
        public string BeginDate { get; set; }
        public string Day { get; set; }
        public string Time { get; set; }
        public string Description { get; set; }

        public string Image { get; set; }


        /// <summary>
        /// Thumbnail for the list, from the image file name as Assertion makes it.
        /// </summary>
        public string ImageUri { get { return "http://firm.example/images/Courses/thumb/App/" + Image; } }
        public string ImageBigUri { get { return "http://firm.example/images/Courses/" + Image; } }
    }
}
