using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A warehouse map (plano) of a centre: its canvas and decorations (JSON), state, audit data,
    /// groups and warehouses.
    /// </summary>
    public class PlanoDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Fk_centro { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
        public int Schema_version { get; set; }
        public string Lienzo_config { get; set; }
        public string Decorativos { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public List<PlanoGrupoDto> Grupos { get; set; } = new List<PlanoGrupoDto>();
        public List<PlanoAlmacenDto> Almacenes { get; set; } = new List<PlanoAlmacenDto>();
    }
}
