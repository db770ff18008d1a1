/*
 * Maps a Poligono value of up to five characters to an Id_municipio Guid, with no navigation to
 * another entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Poligonos_excluidos
    {
        [Key]
        public Guid Id { get; set; }
        public Guid Id_municipio { get; set; }
        [StringLength(5)]
        public string Poligono { get; set; }
    }
}
