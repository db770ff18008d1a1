/*
 * Shapes a keyless row with a required article code and description, a category number, two short
 * optional strings and a required boolean.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArticulosFito
    {
        [StringLength(22)]
        public string Codigo { get; set; } = null!;

        [StringLength(100)]
        public string Descripcion { get; set; } = null!;

        public short? Fito_categoria { get; set; }

        [StringLength(50)]
        public string? Expr1 { get; set; }

        [StringLength(2)]
        public string? Aux_codigo { get; set; }

        /// <summary>
        /// This is a non-nullable bool, so it is a required column and new instances default to
        /// false.
        /// </summary>
        public bool Carnet_aplicador { get; set; }
    }
}
