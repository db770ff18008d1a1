using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Codigos_postales entity: its scalar columns, same names and types.</summary>
    public partial class Codigos_postalesDto
    {
        public Guid Id_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Descripcion { get; set; }
    }
}
