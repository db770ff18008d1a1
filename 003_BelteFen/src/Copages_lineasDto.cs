/*
 * Carries one Copages line as a bindable data object: each scalar property keeps a private backing
 * field and writes it through the inherited SetField, passing its own name as a string literal.
 * Most columns are nullable, so a line can be filled in one field at a time, while Id stays a
 * non-nullable Guid. Child repartos hang off the line in a collection whose setter first passes
 * the incoming value through AsObs. ListManipulaciones sits outside that pattern as a plain
 * auto-property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace BelteFen
{
    public class Copages_lineasDto : DtoBase
    {
        /// <summary>
        /// The empty parameterless constructor leaves each field at its type default, so nullable
        /// properties read null and Repartos reads the empty collection its initializer creates.
        /// </summary>
        public Copages_lineasDto()
        { }


        #region

        /// <summary>
        /// Id is the only Guid here that cannot be null; the Fk_ Guid links beside it are nullable,
        /// so a line can exist without them being set.
        /// </summary>
        private System.Guid _Id;
         public System.Guid Id
         {
             get {
                 return _Id;
			 }
             // The literal "Id" must match the property name exactly. It is written by hand rather
             // than with nameof, so renaming the property means editing this string too, and the
             // same holds for every setter in this class.
             set { SetField(ref _Id, value, "Id"); }
         }

        private System.Nullable<System.Guid> _Fk_cabecera;
         public System.Nullable<System.Guid> Fk_cabecera
         {
             get { return _Fk_cabecera; }
             set { SetField(ref _Fk_cabecera, value, "Fk_cabecera"); }
         }

        private string _Fk_articulo;
         public string Fk_articulo
         {
             get { return _Fk_articulo; }
             set { SetField(ref _Fk_articulo, value, "Fk_articulo"); }
         }

        private string _Fk_almacen;
         public string Fk_almacen
         {
             get { return _Fk_almacen; }
             set { SetField(ref _Fk_almacen, value, "Fk_almacen"); }
         }

        /// <summary>
        /// E_S is a free string; nothing in this class limits it to a fixed set of values.
        /// </summary>
        private string _E_S;
         public string E_S
         {
             get { return _E_S; }
             set { SetField(ref _E_S, value, "E_S"); }
         }

        private string _Lote;
         public string Lote
         {
             get { return _Lote; }
             set { SetField(ref _Lote, value, "Lote"); }
         }

        /// <summary>
        /// Cantidad, Precio, Pmp and Pmp_lote are nullable decimals, so an unset amount reads null
        /// rather than zero, and lifted arithmetic on them gives null whenever any operand is null.
        /// </summary>
        private System.Nullable<decimal> _Cantidad;
         public System.Nullable<decimal> Cantidad
         {
             get { return _Cantidad; }
             set { SetField(ref _Cantidad, value, "Cantidad"); }
         }

        private string _Observaciones;
         public string Observaciones
         {
             get { return _Observaciones; }
             set { SetField(ref _Observaciones, value, "Observaciones"); }
         }

        /// <summary>
        /// Numero_linea is a nullable short, so it holds at most 32767; Dav_lineasDto uses int for
        /// its line number, so a value above 32767 from there does not fit here.
        /// </summary>
        private System.Nullable<short> _Numero_linea;
         public System.Nullable<short> Numero_linea
         {
             get { return _Numero_linea; }
             set { SetField(ref _Numero_linea, value, "Numero_linea"); }
         }

        private System.Nullable<System.Guid> _Fk_movimiento;
         public System.Nullable<System.Guid> Fk_movimiento
         {
             get { return _Fk_movimiento; }
             set { SetField(ref _Fk_movimiento, value, "Fk_movimiento"); }
         }

        /// <summary>
        /// Añada is an int here, whereas Dav_lineasDto keeps Cosecha as a string, so moving a value
        /// between them takes a conversion.
        /// </summary>
        private System.Nullable<int> _Añada;
         public System.Nullable<int> Añada
         {
             get { return _Añada; }
             set { SetField(ref _Añada, value, "Añada"); }
         }

        private string _Lote_etiqueta;
         public string Lote_etiqueta
         {
             get { return _Lote_etiqueta; }
             set { SetField(ref _Lote_etiqueta, value, "Lote_etiqueta"); }
         }

        private System.Nullable<System.Guid> _Fk_alb_liq_lin;
         public System.Nullable<System.Guid> Fk_alb_liq_lin
         {
             get { return _Fk_alb_liq_lin; }
             set { SetField(ref _Fk_alb_liq_lin, value, "Fk_alb_liq_lin"); }
         }

        private System.Nullable<short> _Fk_motivo;
         public System.Nullable<short> Fk_motivo
         {
             get { return _Fk_motivo; }
             set { SetField(ref _Fk_motivo, value, "Fk_motivo"); }
         }

        private System.Nullable<decimal> _Pmp;
         public System.Nullable<decimal> Pmp
         {
             get { return _Pmp; }
             set { SetField(ref _Pmp, value, "Pmp"); }
         }

        private System.Nullable<decimal> _Pmp_lote;
         public System.Nullable<decimal> Pmp_lote
         {
             get { return _Pmp_lote; }
             set { SetField(ref _Pmp_lote, value, "Pmp_lote"); }
         }

        private string _Fk_cc;
         public string Fk_cc
         {
             get { return _Fk_cc; }
             set { SetField(ref _Fk_cc, value, "Fk_cc"); }
         }

        private System.Nullable<decimal> _Precio;
         public System.Nullable<decimal> Precio
         {
             get { return _Precio; }
             set { SetField(ref _Precio, value, "Precio"); }
         }

        private System.Nullable<decimal> _Grado_oficial;
         public System.Nullable<decimal> Grado_oficial
         {
             get { return _Grado_oficial; }
             set { SetField(ref _Grado_oficial, value, "Grado_oficial"); }
         }

        private System.Nullable<decimal> _Grado;
         public System.Nullable<decimal> Grado
         {
             get { return _Grado; }
             set { SetField(ref _Grado, value, "Grado"); }
         }

        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are two independent nullable longs; each can be set, or
        /// left null, on its own.
        /// </summary>
        private System.Nullable<long> _Num_eti_desde;
         public System.Nullable<long> Num_eti_desde
         {
             get { return _Num_eti_desde; }
             set { SetField(ref _Num_eti_desde, value, "Num_eti_desde"); }
         }

        private System.Nullable<long> _Num_eti_hasta;
         public System.Nullable<long> Num_eti_hasta
         {
             get { return _Num_eti_hasta; }
             set { SetField(ref _Num_eti_hasta, value, "Num_eti_hasta"); }
         }

        /// <summary>
        /// Forzar_precio has three states: true, false and null for unset. Code that tests it with
        /// == true treats null the same as false.
        /// </summary>
        private System.Nullable<bool> _Forzar_precio;
         public System.Nullable<bool> Forzar_precio
         {
             get { return _Forzar_precio; }
             set { SetField(ref _Forzar_precio, value, "Forzar_precio"); }
         }

        /// <summary>
        /// Fecha_hora and the other DateTime properties are nullable, and this class applies no
        /// conversion to a value before handing it to SetField.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha_hora;
         public System.Nullable<System.DateTime> Fecha_hora
         {
             get { return _Fecha_hora; }
             set { SetField(ref _Fecha_hora, value, "Fecha_hora"); }
         }

        private System.Nullable<decimal> _Rendimiento;
         public System.Nullable<decimal> Rendimiento
         {
             get { return _Rendimiento; }
             set { SetField(ref _Rendimiento, value, "Rendimiento"); }
         }

        private string _Lote_ref_salida;
         public string Lote_ref_salida
         {
             get { return _Lote_ref_salida; }
             set { SetField(ref _Lote_ref_salida, value, "Lote_ref_salida"); }
         }

        private string _Observaciones_mov;
         public string Observaciones_mov
         {
             get { return _Observaciones_mov; }
             set { SetField(ref _Observaciones_mov, value, "Observaciones_mov"); }
         }

        private System.Nullable<int> _Bultos;
         public System.Nullable<int> Bultos
         {
             get { return _Bultos; }
             set { SetField(ref _Bultos, value, "Bultos"); }
         }

        /// <summary>
        /// The Aux_ prefixed properties use the same SetField path as every other property; nothing
        /// in this class sets them apart.
        /// </summary>
        private System.Nullable<bool> _Aux_lote_bloqueado;
         public System.Nullable<bool> Aux_lote_bloqueado
         {
             get { return _Aux_lote_bloqueado; }
             set { SetField(ref _Aux_lote_bloqueado, value, "Aux_lote_bloqueado"); }
         }

        private System.Nullable<System.DateTime> _Fecha_lote_lote;
         public System.Nullable<System.DateTime> Fecha_lote_lote
         {
             get { return _Fecha_lote_lote; }
             set { SetField(ref _Fecha_lote_lote, value, "Fecha_lote_lote"); }
         }

        private System.Nullable<System.DateTime> _Fecha_caducidad_lote;
         public System.Nullable<System.DateTime> Fecha_caducidad_lote
         {
             get { return _Fecha_caducidad_lote; }
             set { SetField(ref _Fecha_caducidad_lote, value, "Fecha_caducidad_lote"); }
         }

        private System.Nullable<System.DateTime> _Fecha_consumo_preferente_lote;
         public System.Nullable<System.DateTime> Fecha_consumo_preferente_lote
         {
             get { return _Fecha_consumo_preferente_lote; }
             set { SetField(ref _Fecha_consumo_preferente_lote, value, "Fecha_consumo_preferente_lote"); }
         }

        private string _Aux_do_cualificacion_lote;
         public string Aux_do_cualificacion_lote
         {
             get { return _Aux_do_cualificacion_lote; }
             set { SetField(ref _Aux_do_cualificacion_lote, value, "Aux_do_cualificacion_lote"); }
         }

        private System.Nullable<decimal> _Aux_cantidad_neta;
         public System.Nullable<decimal> Aux_cantidad_neta
         {
             get { return _Aux_cantidad_neta; }
             set { SetField(ref _Aux_cantidad_neta, value, "Aux_cantidad_neta"); }
         }

        private System.Nullable<bool> _Articulo_automatico_prod_aceite;
         public System.Nullable<bool> Articulo_automatico_prod_aceite
         {
             get { return _Articulo_automatico_prod_aceite; }
             set { SetField(ref _Articulo_automatico_prod_aceite, value, "Articulo_automatico_prod_aceite"); }
         }

        private System.Nullable<System.DateTime> _Fecha_alta_lote;
         public System.Nullable<System.DateTime> Fecha_alta_lote
         {
             get { return _Fecha_alta_lote; }
             set { SetField(ref _Fecha_alta_lote, value, "Fecha_alta_lote"); }
         }

        private System.Nullable<decimal> _Aux_porcentaje;
         public System.Nullable<decimal> Aux_porcentaje
         {
             get { return _Aux_porcentaje; }
             set { SetField(ref _Aux_porcentaje, value, "Aux_porcentaje"); }
         }

        /// <summary>
        /// The field initializer gives every new line a non-null empty collection, so callers can
        /// Add repartos without creating one first. Each child's fk_linea is a Guid, the same type
        /// as this line's Id.
        /// </summary>
        private ObservableCollection<Copages_lineas_repartosDto> _Repartos = new ObservableCollection<Copages_lineas_repartosDto>();
         public ObservableCollection<Copages_lineas_repartosDto> Repartos
         {
             get { return _Repartos; }
             // Unlike the scalar setters, SetField here receives the result of AsObs(value), not
             // the assigned value itself.
             set { SetField(ref _Repartos, AsObs(value), "Repartos"); }
         }
        #endregion



        /// <summary>
        /// A plain auto-property with no backing field and no SetField call. It starts as an empty
        /// List, and replacing it or changing its items never goes through SetField.
        /// </summary>
        public List<string> ListManipulaciones { get; set; } =new List<string>();
    }
}
