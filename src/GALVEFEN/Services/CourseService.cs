/*
 * Fetches the courses as a JSON array from the API path Courses through FirmApi.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALVEFEN.Services
{
    public static class CourseService
    {
        public static Task<List<Course>> GetCourseAsync()
        {
            return FirmApi.GetListAsync<Course>("Courses");
        }
    }
}
