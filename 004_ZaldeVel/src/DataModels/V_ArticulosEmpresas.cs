/*
 * Holds one keyless result row linking an article to a company. The row gives their descriptions
 * and four length-bounded _SAP string fields.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArticulosEmpresas
    {
        /// <summary>
        /// null! silences the compiler, while EF Core, with nullable reference types on, treats
        /// this non-nullable string as a required column.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string? Desc_articulo { get; set; }

        public int Fk_empresa { get; set; }

        [StringLength(100)]
        public string? Desc_empresa { get; set; }

        [StringLength(30)]
        public string? Cuenta_contable_SAP { get; set; }

        [StringLength(12)]
        public string? Cebe_SAP { get; set; }

        [StringLength(20)]
        public string? Ceco_SAP { get; set; }

        [StringLength(10)]
        public string? Codigo_sociedad_SAP { get; set; }
    }
}
