/*
 * Maps the metadata of a mailbox document, keyed by an int id: name, extension, date, person,
 * type, and creation, download and import tracking. The file bytes live in a separate
 * buzon_documento_contenido row that shares the same id. The type comes from buzon_tipo_documento
 * through fk_tipo_documento. Alb_liq_lin_part, Fac_compra, Facturas_venta, Liquidaciones and
 * Pagos_cuenta rows each point back to the document through a navigation named
 * Fk_buzon_documentosNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class buzon_documento
    {
        /// <summary>
        /// Starts all five back-reference collections empty, so a new document can be linked
        /// without null checks.
        /// </summary>
        public buzon_documento()
        {
            Alb_liq_lin_part = new List<Alb_liq_lin_part>();
            Fac_compra = new List<Fac_compra>();
            Facturas_venta = new List<Facturas_venta>();
            Liquidaciones = new List<Liquidaciones>();
            Pagos_cuenta = new List<Pagos_cuenta>();
        }

        [Key]
        public int id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string nombre { get; set; }
        [Column(TypeName = "date")]
        public DateTime fecha { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string fk_persona { get; set; }
        /// <summary>
        /// Holds at most five non-Unicode (varchar) characters.
        /// </summary>
        [StringLength(5)]
        [Unicode(false)]
        public string extension { get; set; }
        public int fk_tipo_documento { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultima_descarga { get; set; }
        public int? id_exportacion { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string Usuario_descarga { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_importacion { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// This side carries no foreign key; buzon_documento_contenido holds it. As a result,
        /// loading a document row does not bring in the binary content unless this navigation is
        /// loaded.
        /// </summary>
        [InverseProperty("fk_documentoNavigation")]
        public virtual buzon_documento_contenido buzon_documento_contenido { get; set; }
        [ForeignKey(nameof(fk_tipo_documento))]
        [InverseProperty(nameof(buzon_tipo_documento.buzon_documento))]
        public virtual buzon_tipo_documento fk_tipo_documentoNavigation { get; set; }
        [InverseProperty("Fk_buzon_documentosNavigation")]
        public virtual ICollection<Alb_liq_lin_part> Alb_liq_lin_part { get; set; }
        [InverseProperty("Fk_buzon_documentosNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; }
        [InverseProperty("Fk_buzon_documentosNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; }
        [InverseProperty("Fk_buzon_documentosNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; }
        [InverseProperty("Fk_buzon_documentosNavigation")]
        public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; }
    }
}
