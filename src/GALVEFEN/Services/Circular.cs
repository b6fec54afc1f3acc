namespace GALVEFEN.Services
{
    public class Circular
    {
        public string Title { get; set; }
        public string ReleaseDate { get; set; }
        public string Description { get; set; }

        public string Image { get; set; }


        /// <summary>
        /// Thumbnail for the list, from the image file name as Assertion makes it.
        /// </summary>
        public string ImageUri { get { return "http://firm.example/images/Circulars/thumb/App/" + Image; } }
        /// <summary>
        /// Full-size image with the same file name.
        /// </summary>
        public string ImageBigUri { get { return "http://firm.example/images/Circulars/" + Image; } }
    }
}
