/*
 * Maps one commission rule. It combines a person commission group, an article commission group and
 * a representative group with an optional date range and company, and stores a Tipo_calculo code
 * and one commission value. All four links are nullable, so any of them can be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Comisiones_grupos_articulo_persona
    {
        [Key]
        public Guid Id { get; set; }

        public short? Fk_grupo_comision_persona { get; set; }

        public short? Fk_grupo_comision_articulo { get; set; }

        public short? Fk_grupo_comision_representante { get; set; }

        /// <summary>
        /// Both dates are nullable, date-only columns, so a rule can be open-ended on either side.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_desde { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha_hasta { get; set; }

        public byte? Tipo_calculo { get; set; }

        /// <summary>
        /// decimal(15, 2) keeps two decimals, so 2.5 is stored as 2.50.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valor_comision1 { get; set; }

        public int? Fk_empresa { get; set; }

        [ForeignKey("Fk_empresa")]
        [InverseProperty("Comisiones_grupos_articulo_persona")]
        public virtual Empresas Fk_empresaNavigation { get; set; }

        [ForeignKey("Fk_grupo_comision_articulo")]
        [InverseProperty("Comisiones_grupos_articulo_persona")]
        public virtual Articulos_grupos_comisiones Fk_grupo_comision_articuloNavigation { get; set; }

        /// <summary>
        /// Two navigations point to Personas_grupos_comisiones, so each names its own inverse
        /// collection. With one shared name, EF Core could not tell the person link from the
        /// representative link.
        /// </summary>
        [ForeignKey("Fk_grupo_comision_persona")]
        [InverseProperty("Comisiones_grupos_articulo_personaFk_grupo_comision_personaNavigation")]
        public virtual Personas_grupos_comisiones Fk_grupo_comision_personaNavigation { get; set; }

        [ForeignKey("Fk_grupo_comision_representante")]
        [InverseProperty("Comisiones_grupos_articulo_personaFk_grupo_comision_representanteNavigation")]
        public virtual Personas_grupos_comisiones Fk_grupo_comision_representanteNavigation { get; set; }
    }
}
