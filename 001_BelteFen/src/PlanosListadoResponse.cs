using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>A page of the warehouse maps list with the total count and page data.</summary>
    public class PlanosListadoResponse
    {
        public List<PlanoListadoDto> Data { get; set; }
        public int Total { get; set; }
        public int TotalPages { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
    }
}
