/*
 * A flat row per person with its section, company, person groups and gross quantity beside an
 * earlier one.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class DTO_Alb_Liq_Persona_Variedad
    {
        public string Persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Nif { get; set; }
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_bruta_anterior { get; set; }
        /// <summary>
        /// Groups come as single strings, codes and names kept apart.
        /// </summary>
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
        public string Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
    }
}
