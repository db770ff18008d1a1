/*
 * Holds one profile record as a self-tracking entity whose fields DataContractSerializer reads
 * through [DataMember], with IsReference keeping object identity in the serialized graph. Each
 * setter compares the new value with the stored one and returns without side effects when they
 * match. Otherwise it writes the field and raises OnPropertyChanged with the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Perfiles_jornadas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only setter here that calls CheckKeyChange, and it does so before the field is
        /// overwritten, so the base class still sees the old value. String == compares content: "a"
        /// replacing "A" is a change, and a second "a" is not.
        /// </summary>
        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Color_referencia { get { return _color_referencia; } set { if (_color_referencia != value) { _color_referencia = value; OnPropertyChanged("Color_referencia"); } } }
        private string _color_referencia;
        [DataMember]
        public string Desc_abreviada { get { return _desc_abreviada; } set { if (_desc_abreviada != value) { _desc_abreviada = value; OnPropertyChanged("Desc_abreviada"); } } }
        private string _desc_abreviada;
        /// <summary>
        /// Tipo_perfil and Tipo_uso_perfil are byte? values: null or 0 to 255, with no range check
        /// in the setter. Null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public byte? Tipo_perfil { get { return _tipo_perfil; } set { if (_tipo_perfil != value) { _tipo_perfil = value; OnPropertyChanged("Tipo_perfil"); } } }
        private byte? _tipo_perfil;
        [DataMember]
        public bool? Disponible_web { get { return _disponible_web; } set { if (_disponible_web != value) { _disponible_web = value; OnPropertyChanged("Disponible_web"); } } }
        private bool? _disponible_web;
        [DataMember]
        public bool? Mostrar_a_usuarios { get { return _mostrar_a_usuarios; } set { if (_mostrar_a_usuarios != value) { _mostrar_a_usuarios = value; OnPropertyChanged("Mostrar_a_usuarios"); } } }
        private bool? _mostrar_a_usuarios;
        [DataMember]
        public string Desc_4d { get { return _desc_4d; } set { if (_desc_4d != value) { _desc_4d = value; OnPropertyChanged("Desc_4d"); } } }
        private string _desc_4d;
        [DataMember]
        public byte? Tipo_uso_perfil { get { return _tipo_uso_perfil; } set { if (_tipo_uso_perfil != value) { _tipo_uso_perfil = value; OnPropertyChanged("Tipo_uso_perfil"); } } }
        private byte? _tipo_uso_perfil;
        #endregion
    }
}
