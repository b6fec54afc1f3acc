/*
 * Holds one news item as plain settable fields. The two image properties are computed on every
 * read from NewsImage, so changing NewsImage changes both at once.
 */
namespace GALVEFEN.Services
{
    public class Assertion
    {
        public int AssertionId { get; set; }
        public int CatAssertionId { get; set; }
        public string CatName { get; set; }

        public string NewsTitle { get; set; }

        public string BriefDescr { get; set; }
        public string NewsDescr { get; set; }
        public string NewsDate { get; set; }
        public int? NewsViewed { get; set; }

        public string NewsWriter { get; set; }

        public string NewsImage { get; set; }

        public byte? DeadLine { get; set; }
        public bool Delete { get; set; }
        public string Tags { get; set; }


        /// <summary>
        /// Appends NewsImage to a fixed thumbnail path. A null NewsImage yields just the base path.
        /// ImageBigUri does the same with the full-size folder.
        /// </summary>
        public string ImageUri { get { return "http://firm.example/images/News/thumb/App/" + NewsImage; } }
        public string ImageBigUri { get { return "http://firm.example/images/News/" + NewsImage; } }
    }
}
