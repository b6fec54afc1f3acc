/*
 * Fetches the circulars as a JSON array from the API path Circulars through FirmApi.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALVEFEN.Services
{
    public static class CircularService
    {
        public static Task<List<Circular>> GetCircularAsync()
        {
            return FirmApi.GetListAsync<Circular>("Circulars");
        }
    }
}
