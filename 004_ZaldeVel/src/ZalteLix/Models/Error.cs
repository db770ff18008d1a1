/*
 * Carries a status code and message, and ToString serializes both as JSON.
 */
using Newtonsoft.Json;

namespace ZalteLix.Models
{
    public class Error
    {
        public int StatusCode { get; set; }

        public string Message { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
