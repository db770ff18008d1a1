using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Notas entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class NotasDto
    {
        public long Id { get; set; }
        public string Aplicacion { get; set; }
        public string Id_usuario { get; set; }
        public string Formulario { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_archivo { get; set; }
        public string Valor_Nota { get; set; }
        public bool Nota_Global { get; set; }
    }
}
