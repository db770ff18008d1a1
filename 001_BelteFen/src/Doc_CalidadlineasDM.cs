/*
 * Gives a quality-document line, stored in Doc_CalidadlineasDto, the same change reporting. Every
 * overridden property reads straight from the base. Its setter writes the base value and then
 * raises PropertyChanged, but only when the new value differs from the current one. Unlike
 * Doc_CalidadDM it has no constructor or child collection, so all its state lives in the base
 * type. Listeners identify the changed field by the nameof string, including the lower-case
 * id_linea_doc and num_linea_doc names exactly as written.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Doc_CalidadlineasDM : Doc_CalidadlineasDto, System.ComponentModel.INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        /// <summary>
        /// Null until a handler subscribes, and raised synchronously on the thread that runs the
        /// setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class passes nameof explicitly; the CallerMemberName default would
        /// only apply to a call made without an argument.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion INotifyPropertyChanged


        #region Properties
        public override Guid Id
        {
            get { return base.Id; }
            set
            {
                // Guid comparison is by value, so assigning a copy of the current Id raises
                // nothing.
                if (base.Id != value)
                {
                    base.Id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }
        /// <summary>
        /// Lifted Guid? equality: null to null is unchanged, while a Guid to null or null to a Guid
        /// raises the event.
        /// </summary>
        public override Guid? Fk_cabecera
        {
            get { return base.Fk_cabecera; }
            set
            {
                if (base.Fk_cabecera != value)
                {
                    base.Fk_cabecera = value;
                    OnPropertyChanged(nameof(Fk_cabecera));
                }
            }
        }
        public override int? Fk_parametro
        {
            get { return base.Fk_parametro; }
            set
            {
                if (base.Fk_parametro != value)
                {
                    base.Fk_parametro = value;
                    OnPropertyChanged(nameof(Fk_parametro));
                }
            }
        }
        /// <summary>
        /// Compared by content with ordinal rules. "5" and "5.0" are different strings, so swapping
        /// one for the other notifies.
        /// </summary>
        public override string Valor
        {
            get { return base.Valor; }
            set
            {
                if (base.Valor != value)
                {
                    base.Valor = value;
                    OnPropertyChanged(nameof(Valor));
                }
            }
        }
        public override short? Orden
        {
            get { return base.Orden; }
            set
            {
                if (base.Orden != value)
                {
                    base.Orden = value;
                    OnPropertyChanged(nameof(Orden));
                }
            }
        }
        /// <summary>
        /// Nullable byte: 0 and null differ, so clearing a 0 to null notifies.
        /// </summary>
        public override byte? Tipo_plantilla
        {
            get { return base.Tipo_plantilla; }
            set
            {
                if (base.Tipo_plantilla != value)
                {
                    base.Tipo_plantilla = value;
                    OnPropertyChanged(nameof(Tipo_plantilla));
                }
            }
        }
        public override string Fk_plantilla
        {
            get { return base.Fk_plantilla; }
            set
            {
                if (base.Fk_plantilla != value)
                {
                    base.Fk_plantilla = value;
                    OnPropertyChanged(nameof(Fk_plantilla));
                }
            }
        }
        /// <summary>
        /// bool? has three states. Any move among null, false and true raises the event, while
        /// false to false does not.
        /// </summary>
        public override bool? Obligatorio
        {
            get { return base.Obligatorio; }
            set
            {
                if (base.Obligatorio != value)
                {
                    base.Obligatorio = value;
                    OnPropertyChanged(nameof(Obligatorio));
                }
            }
        }
        public override byte? Tipo_obligatorio
        {
            get { return base.Tipo_obligatorio; }
            set
            {
                if (base.Tipo_obligatorio != value)
                {
                    base.Tipo_obligatorio = value;
                    OnPropertyChanged(nameof(Tipo_obligatorio));
                }
            }
        }
        public override Guid? Fk_id_plantilla_calidad_lineas
        {
            get { return base.Fk_id_plantilla_calidad_lineas; }
            set
            {
                if (base.Fk_id_plantilla_calidad_lineas != value)
                {
                    base.Fk_id_plantilla_calidad_lineas = value;
                    OnPropertyChanged(nameof(Fk_id_plantilla_calidad_lineas));
                }
            }
        }
        public override string Fk_articulo
        {
            get { return base.Fk_articulo; }
            set
            {
                if (base.Fk_articulo != value)
                {
                    base.Fk_articulo = value;
                    OnPropertyChanged(nameof(Fk_articulo));
                }
            }
        }
        public override string Fk_almacen
        {
            get { return base.Fk_almacen; }
            set
            {
                if (base.Fk_almacen != value)
                {
                    base.Fk_almacen = value;
                    OnPropertyChanged(nameof(Fk_almacen));
                }
            }
        }
        /// <summary>
        /// The name is lower-case, and nameof keeps it that way, so a handler checking for
        /// "Id_linea_doc" would never match.
        /// </summary>
        public override Guid? id_linea_doc
        {
            get { return base.id_linea_doc; }
            set
            {
                if (base.id_linea_doc != value)
                {
                    base.id_linea_doc = value;
                    OnPropertyChanged(nameof(id_linea_doc));
                }
            }
        }
        public override short? num_linea_doc
        {
            get { return base.num_linea_doc; }
            set
            {
                if (base.num_linea_doc != value)
                {
                    base.num_linea_doc = value;
                    OnPropertyChanged(nameof(num_linea_doc));
                }
            }
        }
        /// <summary>
        /// Same nullable-byte rule as Tipo_plantilla: 0 to null counts as a change.
        /// </summary>
        public override byte? Conformidad
        {
            get { return base.Conformidad; }
            set
            {
                if (base.Conformidad != value)
                {
                    base.Conformidad = value;
                    OnPropertyChanged(nameof(Conformidad));
                }
            }
        }
        /// <summary>
        /// Last setter. It keeps the same compare, store, notify order as the rest, so a handler
        /// reads the new Observaciones.
        /// </summary>
        public override string Observaciones
        {
            get { return base.Observaciones; }
            set
            {
                if (base.Observaciones != value)
                {
                    base.Observaciones = value;
                    OnPropertyChanged(nameof(Observaciones));
                }
            }
        }
        #endregion Properties
    }
}
