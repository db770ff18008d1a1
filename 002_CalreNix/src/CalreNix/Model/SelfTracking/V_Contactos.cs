/*
 * Holds one contact row as a serializable entity whose properties fall into three setter shapes.
 * Id, a string, is passed to CheckKeyChange before it changes. Fk_persona hands its old value to
 * ChangeTracker.RecordOriginalValue before being overwritten, and all the others only store and
 * notify. Each setter returns at once when the incoming value equals the stored one, so repeated
 * assignments of the same data make no OnPropertyChanged call and record nothing. Apart from the
 * int Codigo_contacto and the DateTime? Fecha_caducidad_carnet_aplicador, every property is a
 * string.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Contactos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Because the key is a string, null and "" are distinct keys to this setter: moving from
        /// null to "" calls CheckKeyChange, and the call runs while _id still holds the previous
        /// key.
        /// </summary>
        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        /// <summary>
        /// Codigo_contacto is a non-nullable int, so a new instance starts at 0 and assigning 0
        /// leaves it untouched with no notification; unlike Id, it is not passed through the key
        /// check.
        /// </summary>
        [DataMember]
        public int Codigo_contacto { get { return _codigo_contacto; } set { if (_codigo_contacto != value) { _codigo_contacto = value; OnPropertyChanged("Codigo_contacto"); } } }
        private int _codigo_contacto;
        /// <summary>
        /// ContactoNombreCompleto and NombreCompleto are separate fields with separate
        /// notifications; changing one never updates the other, and the same holds for the
        /// Contacto-prefixed email and phone properties against Email1, Email2 and the Telefono
        /// pair.
        /// </summary>
        [DataMember]
        public string ContactoNombreCompleto { get { return _contactoNombreCompleto; } set { if (_contactoNombreCompleto != value) { _contactoNombreCompleto = value; OnPropertyChanged("ContactoNombreCompleto"); } } }
        private string _contactoNombreCompleto;
        /// <summary>
        /// Values are stored exactly as given, with no trimming or format check; comparison is
        /// case-sensitive, so replacing "ab" with "AB" counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string ContactoEmail1 { get { return _contactoEmail1; } set { if (_contactoEmail1 != value) { _contactoEmail1 = value; OnPropertyChanged("ContactoEmail1"); } } }
        private string _contactoEmail1;
        [DataMember]
        public string ContactoEmail2 { get { return _contactoEmail2; } set { if (_contactoEmail2 != value) { _contactoEmail2 = value; OnPropertyChanged("ContactoEmail2"); } } }
        private string _contactoEmail2;
        [DataMember]
        public string ContactoTelefono_movil { get { return _contactoTelefono_movil; } set { if (_contactoTelefono_movil != value) { _contactoTelefono_movil = value; OnPropertyChanged("ContactoTelefono_movil"); } } }
        private string _contactoTelefono_movil;
        [DataMember]
        public string ContactoTelefono_particular { get { return _contactoTelefono_particular; } set { if (_contactoTelefono_particular != value) { _contactoTelefono_particular = value; OnPropertyChanged("ContactoTelefono_particular"); } } }
        private string _contactoTelefono_particular;
        [DataMember]
        public string ContactoTelefono_profesional { get { return _contactoTelefono_profesional; } set { if (_contactoTelefono_profesional != value) { _contactoTelefono_profesional = value; OnPropertyChanged("ContactoTelefono_profesional"); } } }
        private string _contactoTelefono_profesional;
        [DataMember]
        public string ContactoDireccion { get { return _contactoDireccion; } set { if (_contactoDireccion != value) { _contactoDireccion = value; OnPropertyChanged("ContactoDireccion"); } } }
        private string _contactoDireccion;
        [DataMember]
        public string ContactoNotas { get { return _contactoNotas; } set { if (_contactoNotas != value) { _contactoNotas = value; OnPropertyChanged("ContactoNotas"); } } }
        private string _contactoNotas;
        [DataMember]
        public string Cargos { get { return _cargos; } set { if (_cargos != value) { _cargos = value; OnPropertyChanged("Cargos"); } } }
        private string _cargos;
        [DataMember]
        public string Desc_cargos { get { return _desc_cargos; } set { if (_desc_cargos != value) { _desc_cargos = value; OnPropertyChanged("Desc_cargos"); } } }
        private string _desc_cargos;
        /// <summary>
        /// The old value is captured by RecordOriginalValue before _fk_persona is replaced;
        /// swapping the two statements would record the new value instead. Example: changing "A" to
        /// "B" records "A" under the name "Fk_persona", then raises the notification for
        /// "Fk_persona".
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        [DataMember]
        public string Email2 { get { return _email2; } set { if (_email2 != value) { _email2 = value; OnPropertyChanged("Email2"); } } }
        private string _email2;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        [DataMember]
        public string Telefono_trabajo { get { return _telefono_trabajo; } set { if (_telefono_trabajo != value) { _telefono_trabajo = value; OnPropertyChanged("Telefono_trabajo"); } } }
        private string _telefono_trabajo;
        /// <summary>
        /// GruposPersona and NombresGruposPersona are independent strings; nothing here keeps them
        /// consistent, so a caller changing one has to change the other itself if they are to
        /// match.
        /// </summary>
        [DataMember]
        public string GruposPersona { get { return _gruposPersona; } set { if (_gruposPersona != value) { _gruposPersona = value; OnPropertyChanged("GruposPersona"); } } }
        private string _gruposPersona;
        [DataMember]
        public string NombresGruposPersona { get { return _nombresGruposPersona; } set { if (_nombresGruposPersona != value) { _nombresGruposPersona = value; OnPropertyChanged("NombresGruposPersona"); } } }
        private string _nombresGruposPersona;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        /// <summary>
        /// The Fis_ parts (municipio, comarca, provincia and, further down, codigo_postal) are
        /// stored as separate strings with no cross-check between them.
        /// </summary>
        [DataMember]
        public string Fis_municipio { get { return _fis_municipio; } set { if (_fis_municipio != value) { _fis_municipio = value; OnPropertyChanged("Fis_municipio"); } } }
        private string _fis_municipio;
        [DataMember]
        public string Fis_comarca { get { return _fis_comarca; } set { if (_fis_comarca != value) { _fis_comarca = value; OnPropertyChanged("Fis_comarca"); } } }
        private string _fis_comarca;
        [DataMember]
        public string Fis_provincia { get { return _fis_provincia; } set { if (_fis_provincia != value) { _fis_provincia = value; OnPropertyChanged("Fis_provincia"); } } }
        private string _fis_provincia;
        [DataMember]
        public string Web { get { return _web; } set { if (_web != value) { _web = value; OnPropertyChanged("Web"); } } }
        private string _web;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Fis_codigo_postal { get { return _fis_codigo_postal; } set { if (_fis_codigo_postal != value) { _fis_codigo_postal = value; OnPropertyChanged("Fis_codigo_postal"); } } }
        private string _fis_codigo_postal;
        [DataMember]
        public string Num_carnet_aplicador { get { return _num_carnet_aplicador; } set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("Num_carnet_aplicador"); } } }
        private string _num_carnet_aplicador;
        [DataMember]
        public string Codigo_ropo { get { return _codigo_ropo; } set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } } }
        private string _codigo_ropo;
        /// <summary>
        /// Like the other carnet fields, stored as a raw string; no format or length rule is
        /// applied.
        /// </summary>
        [DataMember]
        public string Dni_propietario_carnet_aplicador { get { return _dni_propietario_carnet_aplicador; } set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } } }
        private string _dni_propietario_carnet_aplicador;
        /// <summary>
        /// The only date property here. Null means no date is stored. Because DateTime equality
        /// looks at ticks only, a value differing just in Kind is not treated as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad_carnet_aplicador { get { return _fecha_caducidad_carnet_aplicador; } set { if (_fecha_caducidad_carnet_aplicador != value) { _fecha_caducidad_carnet_aplicador = value; OnPropertyChanged("Fecha_caducidad_carnet_aplicador"); } } }
        private DateTime? _fecha_caducidad_carnet_aplicador;
        /// <summary>
        /// This and the following Ropo_propietario_ properties are plain strings set one at a time,
        /// each raising its own notification, so filling the whole group fires one notification per
        /// changed property.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_razon_fiscal { get { return _ropo_propietario_razon_fiscal; } set { if (_ropo_propietario_razon_fiscal != value) { _ropo_propietario_razon_fiscal = value; OnPropertyChanged("Ropo_propietario_razon_fiscal"); } } }
        private string _ropo_propietario_razon_fiscal;
        [DataMember]
        public string Ropo_propietario_direccion { get { return _ropo_propietario_direccion; } set { if (_ropo_propietario_direccion != value) { _ropo_propietario_direccion = value; OnPropertyChanged("Ropo_propietario_direccion"); } } }
        private string _ropo_propietario_direccion;
        [DataMember]
        public string Ropo_propietario_email { get { return _ropo_propietario_email; } set { if (_ropo_propietario_email != value) { _ropo_propietario_email = value; OnPropertyChanged("Ropo_propietario_email"); } } }
        private string _ropo_propietario_email;
        [DataMember]
        public string Ropo_propietario_telefono { get { return _ropo_propietario_telefono; } set { if (_ropo_propietario_telefono != value) { _ropo_propietario_telefono = value; OnPropertyChanged("Ropo_propietario_telefono"); } } }
        private string _ropo_propietario_telefono;
        [DataMember]
        public string Ropo_propietario_codigo_postal { get { return _ropo_propietario_codigo_postal; } set { if (_ropo_propietario_codigo_postal != value) { _ropo_propietario_codigo_postal = value; OnPropertyChanged("Ropo_propietario_codigo_postal"); } } }
        private string _ropo_propietario_codigo_postal;
        [DataMember]
        public string Ropo_propietario_municipio { get { return _ropo_propietario_municipio; } set { if (_ropo_propietario_municipio != value) { _ropo_propietario_municipio = value; OnPropertyChanged("Ropo_propietario_municipio"); } } }
        private string _ropo_propietario_municipio;
        /// <summary>
        /// Last member of the region; like every setter above, it calls OnPropertyChanged only
        /// after the field already holds the new value, so a handler reading the property sees the
        /// updated string.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_pais { get { return _ropo_propietario_pais; } set { if (_ropo_propietario_pais != value) { _ropo_propietario_pais = value; OnPropertyChanged("Ropo_propietario_pais"); } } }
        private string _ropo_propietario_pais;
        #endregion
    }
}
