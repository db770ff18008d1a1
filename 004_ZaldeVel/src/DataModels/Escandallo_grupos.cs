/*
 * Maps a group table with an int key and description for Entity Framework Core. Its collection
 * lists the Escandallo_cabecera headers whose Fk_grupo_escandallo points at this group.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class Escandallo_grupos
    {
        [System.ComponentModel.DataAnnotations.Key]
        public int Codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; } 

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_grupo_escandalloNavigation")]
        public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();
    }
}
