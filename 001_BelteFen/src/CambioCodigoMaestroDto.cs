using System;

namespace BelteFen
{
    /// <summary>Change of the code of a master record (article, person, technical sheet): the code it has and the one it takes.</summary>
    public class CambioCodigoMaestroDto
    {
        public string CodigoOrigen { get; set; }
        public string CodigoDestino { get; set; }
    }
}
