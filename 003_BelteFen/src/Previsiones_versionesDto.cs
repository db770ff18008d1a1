/*
 * Holds one Previsiones version as a bindable data object: stored columns go through SetField like
 * the other DTOs, and three read-only properties rebuild display text from them on every read.
 * Desc_version_larga combines Desc_clase, Nombre, Version and Desc_estado, so it depends on the
 * other two text properties. Those computed properties have no backing fields and never call
 * SetField.
 */
using System;

namespace BelteFen
{
    public class Previsiones_versionesDto : DtoBase
    {
        public Previsiones_versionesDto()
        { }

        #region

        private System.Guid _Id;
         public System.Guid Id
         {
             get { return _Id; }
             set { SetField(ref _Id, value, "Id"); }
         }

        /// <summary>
        /// Tipo, Clase, Estado and Patron_periodificacion are bytes, 0 to 255; of these, only Clase
        /// and Estado are read by the text properties below.
        /// </summary>
        private byte _Tipo;
         public byte Tipo
         {
             get { return _Tipo; }
             set { SetField(ref _Tipo, value, "Tipo"); }
         }

        private byte _Clase;
         public byte Clase
         {
             get { return _Clase; }
             set { SetField(ref _Clase, value, "Clase"); }
         }

        private string _Id_filtro;
         public string Id_filtro
         {
             get { return _Id_filtro; }
             set { SetField(ref _Id_filtro, value, "Id_filtro"); }
         }

        /// <summary>
        /// Fecha_desde and Fecha_hasta are non-nullable, so both always hold a date; nothing here
        /// checks their order.
        /// </summary>
        private System.DateTime _Fecha_desde;
         public System.DateTime Fecha_desde
         {
             get { return _Fecha_desde; }
             set { SetField(ref _Fecha_desde, value, "Fecha_desde"); }
         }

        private System.DateTime _Fecha_hasta;
         public System.DateTime Fecha_hasta
         {
             get { return _Fecha_hasta; }
             set { SetField(ref _Fecha_hasta, value, "Fecha_hasta"); }
         }

        /// <summary>
        /// Fk_campaña is optional, while Fk_ejercicio is a required short.
        /// </summary>
        private System.Nullable<int> _Fk_campaña;
         public System.Nullable<int> Fk_campaña
         {
             get { return _Fk_campaña; }
             set { SetField(ref _Fk_campaña, value, "Fk_campaña"); }
         }

        private short _Fk_ejercicio;
         public short Fk_ejercicio
         {
             get { return _Fk_ejercicio; }
             set { SetField(ref _Fk_ejercicio, value, "Fk_ejercicio"); }
         }

        private short _Version;
         public short Version
         {
             get { return _Version; }
             set { SetField(ref _Version, value, "Version"); }
         }

        private string _Nombre;
         public string Nombre
         {
             get { return _Nombre; }
             set { SetField(ref _Nombre, value, "Nombre"); }
         }

        private byte _Estado;
         public byte Estado
         {
             get { return _Estado; }
             set { SetField(ref _Estado, value, "Estado"); }
         }

        /// <summary>
        /// Fk_version_origen is a nullable Guid of the same type as Id, left null when unset.
        /// </summary>
        private System.Nullable<System.Guid> _Fk_version_origen;
         public System.Nullable<System.Guid> Fk_version_origen
         {
             get { return _Fk_version_origen; }
             set { SetField(ref _Fk_version_origen, value, "Fk_version_origen"); }
         }

        private byte _Patron_periodificacion;
         public byte Patron_periodificacion
         {
             get { return _Patron_periodificacion; }
             set { SetField(ref _Patron_periodificacion, value, "Patron_periodificacion"); }
         }

        /// <summary>
        /// A nullable short, the same type as the short Codigo of
        /// Previsiones_plantillas_estacionalidadDto; null leaves it unset.
        /// </summary>
        private System.Nullable<short> _Fk_plantilla_estacionalidad;
         public System.Nullable<short> Fk_plantilla_estacionalidad
         {
             get { return _Fk_plantilla_estacionalidad; }
             set { SetField(ref _Fk_plantilla_estacionalidad, value, "Fk_plantilla_estacionalidad"); }
         }

        private string _Observaciones;
         public string Observaciones
         {
             get { return _Observaciones; }
             set { SetField(ref _Observaciones, value, "Observaciones"); }
         }

        private string _Usuario_creacion;
         public string Usuario_creacion
         {
             get { return _Usuario_creacion; }
             set { SetField(ref _Usuario_creacion, value, "Usuario_creacion"); }
         }

        private System.Nullable<System.DateTime> _Fecha_creacion;
         public System.Nullable<System.DateTime> Fecha_creacion
         {
             get { return _Fecha_creacion; }
             set { SetField(ref _Fecha_creacion, value, "Fecha_creacion"); }
         }

        private string _Usuario_modificacion;
         public string Usuario_modificacion
         {
             get { return _Usuario_modificacion; }
             set { SetField(ref _Usuario_modificacion, value, "Usuario_modificacion"); }
         }

        private System.Nullable<System.DateTime> _Fecha_modificacion;
         public System.Nullable<System.DateTime> Fecha_modificacion
         {
             get { return _Fecha_modificacion; }
             set { SetField(ref _Fecha_modificacion, value, "Fecha_modificacion"); }
         }

        /// <summary>
        /// The getter returns the array itself, not a copy, so writing into its elements changes
        /// this DTO's value without going through SetField.
        /// </summary>
        private byte[] _Bloqueo;
         public byte[] Bloqueo
         {
             get { return _Bloqueo; }
             set { SetField(ref _Bloqueo, value, "Bloqueo"); }
         }

        #endregion


        public string Desc_version_larga
        {
            get
            {
                // Example: Clase 0, Nombre "Base", Version 3 and an Estado that maps to Cerrada
                // give "OFICIAL · Base (v3, CERRADA)". A null Nombre prints as empty text, because
                // string.Format renders null arguments as nothing.
                var s = string.Format("{0} · {1} (v{2}, {3})", Desc_clase, Nombre, Version, Desc_estado);
                return s;
            }

        }
        public string Desc_clase
        {
            get
            {
                // Any Clase other than 1, including 0 and 2, yields "OFICIAL"; only Clase 1
                // reaches the AUXILIAR branches.
                if (Clase != 1)
                {
                    return "OFICIAL";
                }

                // A null, empty or whitespace-only Id_filtro falls through to plain "AUXILIAR".
                // Otherwise, with Id_filtro "X", the result is "AUXILIAR · X", using the filter
                // text untrimmed.
                if (!string.IsNullOrWhiteSpace(Id_filtro))
                {
                    return "AUXILIAR · " + Id_filtro;
                }
                return "AUXILIAR";
            }
        }

        public string Desc_estado
        {
            get
            {
                // Estado is cast straight to PrevisionEstadoEnum, so a byte with no matching
                // member is accepted and lands in default.
                switch ((PrevisionEstadoEnum)Estado)
                {
                    case PrevisionEstadoEnum.Vigente:
                        return "VIGENTE";
                    case PrevisionEstadoEnum.Cerrada:
                        return "CERRADA";
                    // Every value that is neither Vigente nor Cerrada, including undefined ones,
                    // reads "ABIERTA".
                    default:
                        return "ABIERTA";
                }
            }
        }
    }
}
