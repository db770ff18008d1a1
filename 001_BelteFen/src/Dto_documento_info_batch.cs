using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Stock data of a batch of documents: one header per document and, for sales delivery notes,
    /// their lines.
    /// </summary>
    public class Dto_documento_info_batch
    {
        public List<Dto_documento_info> Cabeceras { get; set; } = new List<Dto_documento_info>();
        public List<Dto_documento_info> Lineas { get; set; } = new List<Dto_documento_info>();
    }
}
