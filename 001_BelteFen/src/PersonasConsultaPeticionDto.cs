using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Body of the PersonasConsulta queries: the person codes to look up and, optionally, the
    /// columns of the view to return.
    /// </summary>
    public class PersonasConsultaPeticionDto
    {
        public List<string> Codigos { get; set; } = new List<string>();
        public List<string> Columnas { get; set; }
    }
}
