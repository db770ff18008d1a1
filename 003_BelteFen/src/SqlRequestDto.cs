/*
 * Carries one SQL text string as a request body.
 */
namespace BelteFen
{
    public class SqlRequestDto
    {
        public string Sql { get; set; }
    }
}
