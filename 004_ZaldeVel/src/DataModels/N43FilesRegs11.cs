/*
 * Entity Framework Core entity for a record that belongs to one N43Files row through Fk_id_cab and
 * owns the N43FilesRegs22 rows that point back to it through Fk_id_reg11. Its whole shape comes
 * from data annotations: the key, maximum string lengths, SQL column types and the paired
 * navigations, with no logic of its own.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    public partial class N43FilesRegs11
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// Non-nullable, so every record needs a parent; EF Core fills this value from
        /// Fk_id_cabNavigation when a parent object is attached and saved.
        /// </summary>
        public long Fk_id_cab { get; set; }
        public int NumLinea { get; set; }
        [StringLength(4)]
        public string Entidad { get; set; }
        [StringLength(4)]
        public string Oficina { get; set; }
        [StringLength(10)]
        public string Num_Cuenta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicial { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_final { get; set; }
        [StringLength(1)]
        public string Debe_haber { get; set; }
        [StringLength(1)]
        public string Debe_haber_final { get; set; }
        /// <summary>
        /// decimal(14, 2) allows 12 integer digits and 2 decimals, so the largest amount is
        /// 999999999999.99; all four amount fields here share this range.
        /// </summary>
        [Column(TypeName = "decimal(14, 2)")]
        public decimal? Importe_Inicial { get; set; }
        [Column(TypeName = "decimal(14, 2)")]
        public decimal? Importe_final { get; set; }
        [StringLength(3)]
        public string Clase_divisa { get; set; }
        [StringLength(1)]
        public string Codigo_modalidad { get; set; }
        [StringLength(26)]
        public string Nombre_abreviado { get; set; }
        [StringLength(3)]
        public string Codigo_cliente { get; set; }
        public int? Num_apuntes_debe { get; set; }
        [Column(TypeName = "decimal(14, 2)")]
        public decimal? Total_Importes_debe { get; set; }
        public int? Num_apuntes_haber { get; set; }
        [Column(TypeName = "decimal(14, 2)")]
        public decimal? Total_Importes_haber { get; set; }
        public bool Conciliado { get; set; }

        [ForeignKey("Fk_id_cab")]
        [InverseProperty("N43FilesRegs11")]
        public virtual N43Files Fk_id_cabNavigation { get; set; }
        /// <summary>
        /// Starts as an empty list, so child records can be added to a new instance without a null
        /// check.
        /// </summary>
        [InverseProperty("Fk_id_reg11Navigation")]
        public virtual ICollection<N43FilesRegs22> N43FilesRegs22 { get; set; } = new List<N43FilesRegs22>();
    }
}
