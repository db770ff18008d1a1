/*
 * Entity Framework Core entity for a line record owned by one N43FilesRegs11 through Fk_id_reg11.
 * It holds dates, codes, an amount, references, account fields and ten text slots. It has no
 * collections and no behaviour, and all mapping rules sit in the annotations.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    public partial class N43FilesRegs22
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// Non-nullable, so a line cannot exist without its N43FilesRegs11 parent;
        /// Fk_id_reg11Navigation is the object side of this same key.
        /// </summary>
        public long Fk_id_reg11 { get; set; }
        public int NumLinea { get; set; }
        [StringLength(4)]
        public string Entidad { get; set; }
        [StringLength(4)]
        public string Oficina { get; set; }
        /// <summary>
        /// Mapped to SQL Server datetime, which cannot hold dates before 1753, so DateTime.MinValue
        /// fails on save; a missing date must be left null instead.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_operacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_valor { get; set; }
        [StringLength(2)]
        public string Concepto_comun { get; set; }
        [StringLength(3)]
        public string Concepto_propio { get; set; }
        [StringLength(1)]
        public string Debe_haber { get; set; }
        [Column(TypeName = "decimal(14, 2)")]
        public decimal? Importe { get; set; }
        [StringLength(10)]
        public string Numero_documento { get; set; }
        [StringLength(12)]
        public string Referencia1 { get; set; }
        [StringLength(16)]
        public string Referencia2 { get; set; }
        [StringLength(12)]
        public string Contrapartida_propuesta { get; set; }
        [StringLength(12)]
        public string Contrapartida_definitiva { get; set; }
        [StringLength(12)]
        public string Cuenta_banco { get; set; }
        /// <summary>
        /// Ten 38-character columns in five numbered pairs, Concepto01_1 through Concepto05_2; text
        /// beyond these ten slots has no other column on this entity.
        /// </summary>
        [StringLength(38)]
        public string Concepto01_1 { get; set; }
        [StringLength(38)]
        public string Concepto01_2 { get; set; }
        [StringLength(38)]
        public string Concepto02_1 { get; set; }
        [StringLength(38)]
        public string Concepto02_2 { get; set; }
        [StringLength(38)]
        public string Concepto03_1 { get; set; }
        [StringLength(38)]
        public string Concepto03_2 { get; set; }
        [StringLength(38)]
        public string Concepto04_1 { get; set; }
        [StringLength(38)]
        public string Concepto04_2 { get; set; }
        [StringLength(38)]
        public string Concepto05_1 { get; set; }
        [StringLength(38)]
        public string Concepto05_2 { get; set; }
        /// <summary>
        /// Separate from the parent record's own Conciliado flag; nothing in these classes keeps
        /// the two in step.
        /// </summary>
        public bool Conciliado { get; set; }

        [ForeignKey("Fk_id_reg11")]
        [InverseProperty("N43FilesRegs22")]
        public virtual N43FilesRegs11 Fk_id_reg11Navigation { get; set; }
    }
}
