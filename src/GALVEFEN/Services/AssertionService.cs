/*
 * Fetches the news list by passing the API path News to FirmApi, which GETs and deserializes it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALVEFEN.Services
{
    public static class AssertionService
    {
        public static Task<List<Assertion>> GetAssertionAsync()
        {
            return FirmApi.GetListAsync<Assertion>("News");
        }
    }
}
