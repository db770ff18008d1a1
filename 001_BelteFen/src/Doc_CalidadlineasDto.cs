/*
 * Holds one quality-control line: a parameter with its value, order, template data, obligation
 * flags, conformity and notes, tied to a header, article, store and document line.
 */
using System;

namespace BelteFen
{
    public class Doc_CalidadlineasDto
    {
        public virtual System.Guid Id { get; set; }
        /// <summary>
        /// Nullable Guid of the same type as Doc_CalidadDto.Id, so a line can exist with no header
        /// set.
        /// </summary>
        public virtual Nullable<System.Guid> Fk_cabecera { get; set; }
        public virtual Nullable<int> Fk_parametro { get; set; }
        /// <summary>
        /// The value is kept as text whatever the parameter's kind, so readers must convert it
        /// themselves.
        /// </summary>
        public virtual string Valor { get; set; }
        public virtual Nullable<short> Orden { get; set; }
        public virtual Nullable<byte> Tipo_plantilla { get; set; }
        public virtual string Fk_plantilla { get; set; }
        /// <summary>
        /// Obligation is carried both as a nullable bool and as a nullable byte type, each set on
        /// its own.
        /// </summary>
        public virtual Nullable<bool> Obligatorio { get; set; }
        public virtual Nullable<byte> Tipo_obligatorio { get; set; }
        public virtual Nullable<Guid> Fk_id_plantilla_calidad_lineas { get; set; }
        public virtual string Fk_articulo { get; set; }
        public virtual string Fk_almacen { get; set; }
        /// <summary>
        /// The document line is named by a Guid and a short number, both of them nullable.
        /// </summary>
        public virtual Nullable<Guid> id_linea_doc { get; set; }
        public virtual Nullable<short> num_linea_doc { get; set; }
        /// <summary>
        /// Nullable byte, so an unassessed line can carry null.
        /// </summary>
        public virtual Nullable<Byte> Conformidad { get; set; }
        public virtual System.String Observaciones { get; set; }

    }
}
