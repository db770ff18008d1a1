using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>A production order (row of Op) with its closings (Op_cierres).</summary>
    public class DocOpDto : OpDto
    {
        public List<DocOp_cierreDto> DocsOp_cierres { get; set; } = new List<DocOp_cierreDto>();
    }
}
