/*
 * Holds one row of values, most of them nullable, with each property backed by a private field and
 * each setter passing that field by reference to SetField from DtoBase rather than assigning it.
 * No property reads or writes another, so the class enforces no rule across fields. Whatever fills
 * it decides what the values mean and whether they agree. Id has the same Guid type that the
 * periodos and repartos DTOs use for their linea fields.
 */
using SolrelorUIComponents;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Previsiones_versiones_lineasDto : DtoBase
    {
        /// <summary>
        /// Id, Fk_version and Orden are value types without Nullable, so unlike the other fields
        /// they can never be null and read back their type's default until set.
        /// </summary>
        private System.Guid _Id;
        private System.Guid _Fk_version;
        private int _Orden;
        private string _Descripcion;
        private string _Fk_articulo;
        private string _Fk_persona;
        private Nullable<int> _Fk_centro;
        private string _Fk_cuenta_contable;
        private Nullable<int> _Fk_seccion;
        private string _Fk_representante;
        private string _Fk_articulo_agrupacion;
        private Nullable<int> _Fk_finca;
        private Nullable<int> _Añada;
        /// <summary>
        /// Cantidad, Precio and Importe are stored independently. Nothing here multiplies Cantidad
        /// by Precio or checks Importe against them, so changing one leaves the others as they
        /// were.
        /// </summary>
        private Nullable<decimal> _Cantidad;
        private Nullable<decimal> _Precio;
        private Nullable<decimal> _Importe;
        /// <summary>
        /// A nullable byte holds either null or a whole number from 0 to 255, and no larger code
        /// fits here.
        /// </summary>
        private Nullable<byte> _Patron_periodificacion;
        private Nullable<short> _Fk_plantilla_estacionalidad;
        private string _Observaciones;
        private string _Usuario_modificacion;
        private Nullable<System.DateTime> _Fecha_modificacion;
        private byte[] _Bloqueo;
        private string _Clave_dimensiones;

        public System.Guid Id { get => _Id; set => this.SetField(ref _Id, value); }
        public System.Guid Fk_version { get => _Fk_version; set => this.SetField(ref _Fk_version, value); }
        public int Orden { get => _Orden; set => this.SetField(ref _Orden, value); }
        public string Descripcion { get => _Descripcion; set => this.SetField(ref _Descripcion, value); }
        public string Fk_articulo { get => _Fk_articulo; set => this.SetField(ref _Fk_articulo, value); }
        public string Fk_persona { get => _Fk_persona; set => this.SetField(ref _Fk_persona, value); }
        public Nullable<int> Fk_centro { get => _Fk_centro; set => this.SetField(ref _Fk_centro, value); }
        public string Fk_cuenta_contable { get => _Fk_cuenta_contable; set => this.SetField(ref _Fk_cuenta_contable, value); }
        public Nullable<int> Fk_seccion { get => _Fk_seccion; set => this.SetField(ref _Fk_seccion, value); }
        public string Fk_representante { get => _Fk_representante; set => this.SetField(ref _Fk_representante, value); }
        public string Fk_articulo_agrupacion { get => _Fk_articulo_agrupacion; set => this.SetField(ref _Fk_articulo_agrupacion, value); }
        public Nullable<int> Fk_finca { get => _Fk_finca; set => this.SetField(ref _Fk_finca, value); }
        public Nullable<int> Añada { get => _Añada; set => this.SetField(ref _Añada, value); }
        public Nullable<decimal> Cantidad { get => _Cantidad; set => this.SetField(ref _Cantidad, value); }
        public Nullable<decimal> Precio { get => _Precio; set => this.SetField(ref _Precio, value); }
        public Nullable<decimal> Importe { get => _Importe; set => this.SetField(ref _Importe, value); }
        public Nullable<byte> Patron_periodificacion { get => _Patron_periodificacion; set => this.SetField(ref _Patron_periodificacion, value); }
        public Nullable<short> Fk_plantilla_estacionalidad { get => _Fk_plantilla_estacionalidad; set => this.SetField(ref _Fk_plantilla_estacionalidad, value); }
        public string Observaciones { get => _Observaciones; set => this.SetField(ref _Observaciones, value); }
        public string Usuario_modificacion { get => _Usuario_modificacion; set => this.SetField(ref _Usuario_modificacion, value); }
        public Nullable<System.DateTime> Fecha_modificacion { get => _Fecha_modificacion; set => this.SetField(ref _Fecha_modificacion, value); }
        /// <summary>
        /// The getter returns the stored array itself, so changing its elements alters this DTO
        /// without going through the setter or SetField.
        /// </summary>
        public byte[] Bloqueo { get => _Bloqueo; set => this.SetField(ref _Bloqueo, value); }
        public string Clave_dimensiones { get => _Clave_dimensiones; set => this.SetField(ref _Clave_dimensiones, value); }
    }
}
