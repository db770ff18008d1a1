using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Lotes_variedades entity: its scalar columns, same names and types.</summary>
    public partial class Lotes_variedadesDto
    {
        public Guid Id { get; set; }
        public Guid Fk_id_lote { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Proporcion { get; set; }
        public decimal? Cantidad { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
    }
}
