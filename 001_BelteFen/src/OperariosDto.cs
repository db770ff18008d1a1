/*
 * Holds one worker's row as flat properties with no logic or validation, so any rule about these
 * values must be kept by the code that fills or reads it. Related records appear only as raw key
 * values of differing types (string, Guid, short, int), not as nested objects, so reading a
 * related record means looking it up by that key. Every value-type property is nullable and every
 * other property is a string, so all properties of a new instance start as null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Operarios entity: its scalar columns, same names and types.</summary>
    public partial class OperariosDto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Matricula { get; set; }
        public DateTime? Fecha_antiguedad { get; set; }
        public string Identificacion { get; set; }
        public string Fk_categoria_profesional { get; set; }
        public string Contrasenya { get; set; }
        public string Direccion { get; set; }
        /// <summary>
        /// Unlike the string and integer keys around it, this key is a Guid, so it cannot be
        /// compared with them without conversion.
        /// </summary>
        public Guid? Fk_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Fk_comarca { get; set; }
        public string Fk_provincia { get; set; }
        /// <summary>
        /// Typed short?, the same type as PaisesDto.Id_isonum apart from nullability, so it can be
        /// compared with that value directly.
        /// </summary>
        public short? Fk_pais { get; set; }
        public string Telefono_empresa { get; set; }
        public string Extension { get; set; }
        public string Telefono_particular { get; set; }
        public string Email_empresa { get; set; }
        public string Email_particular { get; set; }
        public string Notas { get; set; }
        public string Notas_internas { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_cargo { get; set; }
        public decimal? Precio_hora { get; set; }
        public string Num_afiliacion_ss { get; set; }
        public string Fk_perfil_jornada { get; set; }
        public string Fk_proyecto { get; set; }
        public string Fk_tipo_indicencia { get; set; }
        public string Id_fichaje { get; set; }
        public string Pwd_fichaje { get; set; }
        public string Fk_tipo_contrato { get; set; }
        public long? Card_id_fichaje { get; set; }
        public string Fk_departamento { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public short? Grupo_cotizacion { get; set; }
        public decimal? Horas_semanales { get; set; }
        public decimal? Horas_complementarias { get; set; }
        public decimal? Horas_comp_voluntarias { get; set; }
        public string Usuario_beldedex { get; set; }
        public int? Taquilla { get; set; }
        public bool? Supervisor { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        /// <summary>
        /// As a nullable bool it has three states, and null must be handled apart from false; a
        /// check written only as == true treats null like false.
        /// </summary>
        public bool? No_despreciar_minutos { get; set; }
    }
}
