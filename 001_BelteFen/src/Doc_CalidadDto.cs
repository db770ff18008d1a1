/*
 * Holds a quality document header together with its lines. The constructor starts the line
 * collection empty so lines can be added at once. The header refers to a movement, article, store,
 * person and batch, and to an external document by series, number, date and person code. Every
 * property is virtual, so a subclass can override any of them.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class Doc_CalidadDto
    {
        public Doc_CalidadDto()
        {
            // Starting with an empty HashSet lets callers Add lines without a null check.
            // Doc_CalidadlineasDto does not override Equals, so the set only rejects the same
            // instance twice; two separate lines with equal values are both kept.
            Docs_Calidad_lineas = new HashSet<Doc_CalidadlineasDto>();
        }
        /// <summary>
        /// The setter can replace the set with any collection, including null, which would undo the
        /// constructor's guarantee.
        /// </summary>
        public virtual ICollection<Doc_CalidadlineasDto> Docs_Calidad_lineas { get; set; }
        /// <summary>
        /// A non-nullable Guid, so a new header reads Guid.Empty until an Id is assigned.
        /// </summary>
        public virtual System.Guid Id { get; set; }
        public virtual string Fk_serie { get; set; }
        public virtual Nullable<long> Numero { get; set; }
        public virtual Nullable<System.DateTime> Fecha_hora { get; set; }
        public virtual string SerieTipoDoc { get; set; }
        public virtual string SerieTipoMov { get; set; }
        /// <summary>
        /// The movement is named by its series type, its series and this number, separately from
        /// the header's own Fk_serie and Numero.
        /// </summary>
        public virtual Nullable<long> NumeroMov { get; set; }
        public virtual string Fk_articulo { get; set; }
        public virtual string Fk_almacen { get; set; }
        public virtual string Fk_persona { get; set; }
        public virtual string Usuario { get; set; }
        public virtual Nullable<System.DateTime> Fecha_modif { get; set; }
        public virtual Nullable<decimal> Cantidad { get; set; }
        public virtual string Lote { get; set; }
        public virtual Nullable<int> Fk_seccion { get; set; }
        public virtual string Fk_tercero { get; set; }
        public virtual Nullable<int> Fk_centro { get; set; }
        public virtual string Observaciones { get; set; }
        /// <summary>
        /// A movement line is referenced by both a Guid and a short line number, and either one can
        /// be null.
        /// </summary>
        public virtual Nullable<Guid> Id_lin_mov { get; set; }
        public virtual Nullable<short> Num_lin_mov { get; set; }
        public virtual Nullable<int> Fk_campaña { get; set; }
        public virtual Nullable<int> Fk_marca { get; set; }
        public virtual string Id_referencia { get; set; }
        /// <summary>
        /// These four fields identify an external document independently of the header's own series
        /// and number.
        /// </summary>
        public virtual string Serie_doc_ext { get; set; }
        public virtual Nullable<long> Numero_doc_ext { get; set; }
        public virtual Nullable<DateTime> Fecha_doc_ext { get; set; }
        public virtual string Codigo_persona_doc_ext { get; set; }


    }
}
