/*
 * Maps the header of a bulletin keyed by the pair Serie and Numero. It holds dates, users, a
 * person, an article, lot data, and references to an origin document and to a contract. Its
 * Boletines_lin rows repeat the same Serie and Numero and add a parameter id, so each parameter
 * appears at most once per bulletin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The composite key is declared here at class level. The [Key] marks on Serie and Numero name
    /// the same two columns.
    /// </summary>
    [PrimaryKey(nameof(Serie), nameof(Numero))]
    public class Boletines
    {
        /// <summary>
        /// Starts the line collection empty, so lines can be added to a new bulletin without a null
        /// check.
        /// </summary>
        public Boletines()
        {
            Boletines_lin = new List<Boletines_lin>();
        }

        [Key]
        [StringLength(4)]
        public string Serie { get; set; }
        [Key]
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(10)]
        public string Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// Serie_doc, Numero_doc and Linea_doc, together with SerieTipoDoc, identify a source
        /// document line by value only; this class declares no navigation for them.
        /// </summary>
        [StringLength(4)]
        public string Serie_doc { get; set; }
        public long? Numero_doc { get; set; }
        public short? Linea_doc { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(4)]
        public string Serie_contrato { get; set; }
        public long? Numero_contrato { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fabricacion { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string lote_fabricacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_carga { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Observaciones { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_aprovacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ok { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Su_pedido { get; set; }

        [ForeignKey(nameof(Fk_articulo))]
        [InverseProperty("Boletines")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey(nameof(Fk_persona))]
        [InverseProperty("Boletines")]
        public virtual Personas Fk_personaNavigation { get; set; }
        /// <summary>
        /// Serie is both part of the primary key and the foreign key to Series_boletines. A
        /// bulletin's series must therefore exist there, and changing it changes the bulletin's
        /// identity.
        /// </summary>
        [ForeignKey(nameof(Serie))]
        [InverseProperty("Boletines")]
        public virtual Series_boletines SerieNavigation { get; set; }
        [InverseProperty("Boletines")]
        public virtual ICollection<Boletines_lin> Boletines_lin { get; set; }
    }
}
