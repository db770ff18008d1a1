/*
 * Holds the header of a Dav document as a bindable data object: each property keeps a private
 * field and writes it through the inherited SetField with its name as a string literal. It groups
 * audit fields, dispatch and carrier details, signature data and document numbering. Id is a
 * non-nullable Guid, the same type that Dav_lineasDto.Fk_cabecera holds in nullable form. No
 * property here computes or validates anything.
 */
using System;

namespace BelteFen
{
    public class DavDto : DtoBase
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: strings and nullable values
        /// read null and Numero_referencia reads 0.
        /// </summary>
        public DavDto()
        { }

        #region

        /// <summary>
        /// Numero_referencia is a non-nullable long, so it can never read null, and a DTO that was
        /// never given one reads 0.
        /// </summary>
        private long _Numero_referencia;
         public long Numero_referencia
         {
             get { return _Numero_referencia; }
             set { SetField(ref _Numero_referencia, value, "Numero_referencia"); }
         }

        /// <summary>
        /// The four audit properties are plain stored values; nothing in this class fills in users
        /// or dates on creation or change, so they hold only what a caller assigns.
        /// </summary>
        private string _Usuario_creacion;
         public string Usuario_creacion
         {
             get { return _Usuario_creacion; }
             set { SetField(ref _Usuario_creacion, value, "Usuario_creacion"); }
         }

        private string _Usuario_modificacion;
         public string Usuario_modificacion
         {
             get { return _Usuario_modificacion; }
             set { SetField(ref _Usuario_modificacion, value, "Usuario_modificacion"); }
         }

        private System.Nullable<System.DateTime> _Fecha_creacion;
         public System.Nullable<System.DateTime> Fecha_creacion
         {
             get { return _Fecha_creacion; }
             set { SetField(ref _Fecha_creacion, value, "Fecha_creacion"); }
         }

        private System.Nullable<System.DateTime> _Fecha_modificacion;
         public System.Nullable<System.DateTime> Fecha_modificacion
         {
             get { return _Fecha_modificacion; }
             set { SetField(ref _Fecha_modificacion, value, "Fecha_modificacion"); }
         }

        /// <summary>
        /// Fecha_expedicion is nullable, so a header can exist without a dispatch date.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha_expedicion;
         public System.Nullable<System.DateTime> Fecha_expedicion
         {
             get { return _Fecha_expedicion; }
             set { SetField(ref _Fecha_expedicion, value, "Fecha_expedicion"); }
         }

        /// <summary>
        /// Fk_centro_salida and Fk_empresa are nullable ints, while Fk_destinatario and
        /// Fk_transportista are strings, so the linked keys in this header are not all of one type.
        /// </summary>
        private System.Nullable<int> _Fk_centro_salida;
         public System.Nullable<int> Fk_centro_salida
         {
             get { return _Fk_centro_salida; }
             set { SetField(ref _Fk_centro_salida, value, "Fk_centro_salida"); }
         }

        private string _Fk_destinatario;
         public string Fk_destinatario
         {
             get { return _Fk_destinatario; }
             set { SetField(ref _Fk_destinatario, value, "Fk_destinatario"); }
         }

        private string _Fk_transportista;
         public string Fk_transportista
         {
             get { return _Fk_transportista; }
             set { SetField(ref _Fk_transportista, value, "Fk_transportista"); }
         }

        private string _Indicaciones_transportista;
         public string Indicaciones_transportista
         {
             get { return _Indicaciones_transportista; }
             set { SetField(ref _Indicaciones_transportista, value, "Indicaciones_transportista"); }
         }

        private string _Lugar_de_entrega;
         public string Lugar_de_entrega
         {
             get { return _Lugar_de_entrega; }
             set { SetField(ref _Lugar_de_entrega, value, "Lugar_de_entrega"); }
         }

        private string _Autoridad_competente_lugar_salida;
         public string Autoridad_competente_lugar_salida
         {
             get { return _Autoridad_competente_lugar_salida; }
             set { SetField(ref _Autoridad_competente_lugar_salida, value, "Autoridad_competente_lugar_salida"); }
         }

        private string _Datos_complementarios_ac;
         public string Datos_complementarios_ac
         {
             get { return _Datos_complementarios_ac; }
             set { SetField(ref _Datos_complementarios_ac, value, "Datos_complementarios_ac"); }
         }

        /// <summary>
        /// Certificados and Controles_ac are single strings; several values have to be packed into
        /// one text by the caller.
        /// </summary>
        private string _Certificados;
         public string Certificados
         {
             get { return _Certificados; }
             set { SetField(ref _Certificados, value, "Certificados"); }
         }

        private string _Controles_ac;
         public string Controles_ac
         {
             get { return _Controles_ac; }
             set { SetField(ref _Controles_ac, value, "Controles_ac"); }
         }

        private System.Nullable<int> _Fk_empresa;
         public System.Nullable<int> Fk_empresa
         {
             get { return _Fk_empresa; }
             set { SetField(ref _Fk_empresa, value, "Fk_empresa"); }
         }

        /// <summary>
        /// Firma_nombre, Firma_fecha and Firma_localidad are three independent values; the class
        /// does not require them to be set together.
        /// </summary>
        private string _Firma_nombre;
         public string Firma_nombre
         {
             get { return _Firma_nombre; }
             set { SetField(ref _Firma_nombre, value, "Firma_nombre"); }
         }

        private System.Nullable<System.DateTime> _Firma_fecha;
         public System.Nullable<System.DateTime> Firma_fecha
         {
             get { return _Firma_fecha; }
             set { SetField(ref _Firma_fecha, value, "Firma_fecha"); }
         }

        private string _Firma_localidad;
         public string Firma_localidad
         {
             get { return _Firma_localidad; }
             set { SetField(ref _Firma_localidad, value, "Firma_localidad"); }
         }

        private string _Autorizado_por;
         public string Autorizado_por
         {
             get { return _Autorizado_por; }
             set { SetField(ref _Autorizado_por, value, "Autorizado_por"); }
         }

        private string _Numero_autorizacion;
         public string Numero_autorizacion
         {
             get { return _Numero_autorizacion; }
             set { SetField(ref _Numero_autorizacion, value, "Numero_autorizacion"); }
         }

        private string _Medio_transporte;
         public string Medio_transporte
         {
             get { return _Medio_transporte; }
             set { SetField(ref _Medio_transporte, value, "Medio_transporte"); }
         }

        /// <summary>
        /// Matricula is kept apart from Medio_transporte, and both are free text with no format
        /// check here.
        /// </summary>
        private string _Matricula;
         public string Matricula
         {
             get { return _Matricula; }
             set { SetField(ref _Matricula, value, "Matricula"); }
         }

        /// <summary>
        /// SerieTipoDoc, Serie_documento and Serie are three separate strings; the class neither
        /// derives one from another nor keeps them in step, so each is set on its own.
        /// </summary>
        private string _SerieTipoDoc;
         public string SerieTipoDoc
         {
             get { return _SerieTipoDoc; }
             set { SetField(ref _SerieTipoDoc, value, "SerieTipoDoc"); }
         }

        private string _Serie_documento;
         public string Serie_documento
         {
             get { return _Serie_documento; }
             set { SetField(ref _Serie_documento, value, "Serie_documento"); }
         }

        /// <summary>
        /// Numero_documento is a nullable long, unlike the non-nullable Numero_referencia, so a
        /// document without a number reads null here.
        /// </summary>
        private System.Nullable<long> _Numero_documento;
         public System.Nullable<long> Numero_documento
         {
             get { return _Numero_documento; }
             set { SetField(ref _Numero_documento, value, "Numero_documento"); }
         }

        private string _Serie;
         public string Serie
         {
             get { return _Serie; }
             set { SetField(ref _Serie, value, "Serie"); }
         }

        /// <summary>
        /// Id is declared last but is the header's only Guid; it is non-nullable, while the lines'
        /// Fk_cabecera holds the same type as a nullable.
        /// </summary>
        private System.Guid _Id;
         public System.Guid Id
         {
             get { return _Id; }
             set { SetField(ref _Id, value, "Id"); }
         }
         #endregion

    }
}
