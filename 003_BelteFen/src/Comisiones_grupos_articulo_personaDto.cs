/*
 * Carries one record as plain settable properties with no logic; apart from Id, each property is
 * nullable, so an absent value stays null instead of defaulting to zero.
 */
using System;

namespace BelteFen
{
    public class Comisiones_grupos_articulo_personaDto
    {
        public System.Guid Id { get; set; }

        public Nullable<short> Fk_grupo_comision_persona { get; set; }

        public Nullable<short> Fk_grupo_comision_articulo { get; set; }

        public Nullable<short> Fk_grupo_comision_representante { get; set; }

        /// <summary>
        /// Nothing here checks that this date precedes Fecha_hasta.
        /// </summary>
        public Nullable<System.DateTime> Fecha_desde { get; set; }

        public Nullable<System.DateTime> Fecha_hasta { get; set; }

        public Nullable<byte> Tipo_calculo { get; set; }

        public Nullable<decimal> Valor_comision1 { get; set; }

        public Nullable<int> Fk_empresa { get; set; }
    }
}
