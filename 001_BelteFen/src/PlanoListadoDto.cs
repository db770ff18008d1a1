using System;

namespace BelteFen
{
    /// <summary>
    /// A warehouse map in the paged list: centre, state, number of warehouses and groups and audit
    /// dates.
    /// </summary>
    public class PlanoListadoDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Fk_centro { get; set; }
        public string Centro_descripcion { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
        public int Total_almacenes { get; set; }
        public int Total_grupos { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
    }
}
