/*
 * Maps the header of an Escandallo for Entity Framework Core. A unique index keeps one header per
 * combination of article, Fk_ficha_tecnica, usual centre and Tipo. Optional foreign keys link the
 * header to an article, Fk_ficha_tecnica, centre, group, machine and section, each with its own
 * navigation. Its lines, and the delivery notes and sales invoices that reference it, are exposed
 * as inverse collections.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Unique composite index: two headers for article "A", ficha "F1" and centre 3 may coexist
    /// only if their Tipo differs (for example 1 and 2), and a second header with Tipo 1 and the
    /// same other values fails on insert.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Index("Fk_articulo", "Fk_ficha_tecnica", "Fk_centro_habitual", "Tipo", Name = "IX_Escandallo_cabecera_articulo", IsUnique = true)]
    public class Escandallo_cabecera
    {
        /// <summary>
        /// The Guid key is not derived from any other column, so creating a header needs a Guid
        /// from EF or the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Descripcion { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Observaciones { get; set; } 
        /// <summary>
        /// Non-nullable byte in the unique index: a new header holds 0 until it is set, and the
        /// value is limited to 0 to 255.
        /// </summary>
        public byte Tipo { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Fk_ficha_tecnica { get; set; } 
        public int? Fk_centro_habitual { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Num_revision { get; set; } 
        /// <summary>
        /// The SQL datetime column type has a narrower range and coarser precision than .NET
        /// DateTime, so stored values may be rounded and early dates may not fit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public DateTime? Fecha_revision { get; set; }
        public int? Tiempo_preparacion { get; set; }
        public int? Personas_necesarias { get; set; }
        public int? Unidades_hora { get; set; }
        /// <summary>
        /// decimal(15, 6) gives 9 integer digits and 6 decimal places, allowing values up to
        /// 999999999.999999.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(15, 6)")]
        public decimal? Dato_referencia { get; set; }
        /// <summary>
        /// decimal(5, 2) holds at most 999.99, so a value of 1000 or more cannot be stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_desv_alerta_prod_hora { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }
        /// <summary>
        /// Ten-character string foreign key of Fk_maquinaNavigation; it must match a Maquinas key
        /// when set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Fk_maquina { get; set; } 
        public int? Fk_seccion { get; set; }
        /// <summary>
        /// Nullable int foreign key of Fk_grupo_escandalloNavigation; null leaves the header
        /// outside any group.
        /// </summary>
        public int? Fk_grupo_escandallo { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_articulo")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_centro_habitual")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual Centros Fk_centro_habitualNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_ficha_tecnica")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual FT_articulos Fk_ficha_tecnicaNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_grupo_escandallo")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual Escandallo_grupos Fk_grupo_escandalloNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_maquina")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual Maquinas Fk_maquinaNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_seccion")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Escandallo_cabecera")]
        public virtual Secciones Fk_seccionNavigation { get; set; }
        /// <summary>
        /// The Alb_venta and Facturas_venta collections both pair with a navigation named
        /// Fk_escandalloNavigation on those classes. The lines use Fk_escandallo_cabeceraNavigation
        /// instead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_escandalloNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_escandallo_cabeceraNavigation")]
        public virtual ICollection<Escandallo_linea> Escandallo_linea { get; set; } = new List<Escandallo_linea>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_escandalloNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();
    }
}
