/*
 * Wraps the quality-document data held in Doc_CalidadDto in a model that reports its own changes.
 * Each overridden property reads the base storage, and its setter raises PropertyChanged only
 * after the stored value actually differs. Docs_Calidad_lineas holds a collection of
 * Doc_CalidadlineasDM line objects, which the constructor creates empty. All notifications go
 * through OnPropertyChanged, so a listener gets one event per real change and none when an equal
 * value is assigned again. The base properties must stay virtual or abstract for these overrides
 * to compile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Doc_CalidadDM : Doc_CalidadDto, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for Docs_Calidad_lineas, declared here because that collection is a new
        /// property of this class rather than an override of a base one.
        /// </summary>
        private ICollection<Doc_CalidadlineasDM> _Docs_Calidad_lineas;
        /// <summary>
        /// Runs the base constructor first, then gives the line collection a starting value. A new
        /// instance therefore never exposes a null collection unless a caller later assigns null.
        /// </summary>
        public Doc_CalidadDM() : base()
        {
            // An ObservableCollection raises its own CollectionChanged when lines are added or
            // removed. Those edits do not pass through the setter below, so they raise no
            // PropertyChanged on this object.
            _Docs_Calidad_lineas = new System.Collections.ObjectModel.ObservableCollection<Doc_CalidadlineasDM>();
        }

        /// <summary>
        /// Declared as ICollection, so a caller may replace it with any collection, including one
        /// that does not report item changes.
        /// </summary>
        public virtual ICollection<Doc_CalidadlineasDM> Docs_Calidad_lineas
        {
            get
            {
                return _Docs_Calidad_lineas;
            }
            set
            {
                // Compares references, not contents. Assigning a different collection holding the
                // same lines still raises the event, while assigning the current instance again
                // does nothing.
                if (_Docs_Calidad_lineas != value)
                {
                    _Docs_Calidad_lineas = value;
                    OnPropertyChanged(nameof(Docs_Calidad_lineas));
                }
            }
        }
        #region INotifyPropertyChanged
        /// <summary>
        /// Stays null until a handler subscribes, and handlers run synchronously on the thread that
        /// executes the setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every call in this class passes the name explicitly via nameof, so the CallerMemberName
        /// default is not relied on. With no subscribers, the null-conditional call does nothing.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion INotifyPropertyChanged


        #region Properties
        /// <summary>
        /// Guid compares by value, so assigning an equal Guid leaves the base untouched and raises
        /// nothing.
        /// </summary>
        public override Guid Id
        {
            get { return base.Id; }
            set
            {
                // The base value is stored before the event fires, so a handler reading Id inside
                // PropertyChanged already sees the new value. Every setter below keeps the same
                // order.
                if (base.Id != value)
                {
                    base.Id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }
        public override string Fk_serie
        {
            get { return base.Fk_serie; }
            set
            {
                // String != compares content with ordinal rules. A different instance with the
                // same characters raises nothing, while "a" to "A" does, and null versus empty
                // string also counts as a change.
                if (base.Fk_serie != value)
                {
                    base.Fk_serie = value;
                    OnPropertyChanged(nameof(Fk_serie));
                }
            }
        }
        public override long? Numero
        {
            get { return base.Numero; }
            set
            {
                // Lifted comparison on long?: null to null is equal and raises nothing, while null
                // to 0 differs and raises the event.
                if (base.Numero != value)
                {
                    base.Numero = value;
                    OnPropertyChanged(nameof(Numero));
                }
            }
        }
        public override DateTime? Fecha_hora
        {
            get { return base.Fecha_hora; }
            set
            {
                // DateTime equality looks only at ticks. Assigning the same instant with a
                // different Kind is treated as unchanged, so the stored Kind stays as it was.
                if (base.Fecha_hora != value)
                {
                    base.Fecha_hora = value;
                    OnPropertyChanged(nameof(Fecha_hora));
                }
            }
        }
        public override string SerieTipoDoc
        {
            get { return base.SerieTipoDoc; }
            set
            {
                if (base.SerieTipoDoc != value)
                {
                    base.SerieTipoDoc = value;
                    OnPropertyChanged(nameof(SerieTipoDoc));
                }
            }
        }
        public override string SerieTipoMov
        {
            get { return base.SerieTipoMov; }
            set
            {
                if (base.SerieTipoMov != value)
                {
                    base.SerieTipoMov = value;
                    OnPropertyChanged(nameof(SerieTipoMov));
                }
            }
        }
        public override long? NumeroMov
        {
            get { return base.NumeroMov; }
            set
            {
                if (base.NumeroMov != value)
                {
                    base.NumeroMov = value;
                    OnPropertyChanged(nameof(NumeroMov));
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
        public override string Fk_persona
        {
            get { return base.Fk_persona; }
            set
            {
                if (base.Fk_persona != value)
                {
                    base.Fk_persona = value;
                    OnPropertyChanged(nameof(Fk_persona));
                }
            }
        }
        public override string Usuario
        {
            get { return base.Usuario; }
            set
            {
                if (base.Usuario != value)
                {
                    base.Usuario = value;
                    OnPropertyChanged(nameof(Usuario));
                }
            }
        }
        public override DateTime? Fecha_modif
        {
            get { return base.Fecha_modif; }
            set
            {
                if (base.Fecha_modif != value)
                {
                    base.Fecha_modif = value;
                    OnPropertyChanged(nameof(Fecha_modif));
                }
            }
        }
        public override decimal? Cantidad
        {
            get { return base.Cantidad; }
            set
            {
                // Decimal equality ignores scale. With Cantidad at 1.0, assigning 1.00 compares
                // equal, so neither the stored value nor the event changes and the old scale is
                // kept.
                if (base.Cantidad != value)
                {
                    base.Cantidad = value;
                    OnPropertyChanged(nameof(Cantidad));
                }
            }
        }
        public override string Lote
        {
            get { return base.Lote; }
            set
            {
                if (base.Lote != value)
                {
                    base.Lote = value;
                    OnPropertyChanged(nameof(Lote));
                }
            }
        }
        public override int? Fk_seccion
        {
            get { return base.Fk_seccion; }
            set
            {
                if (base.Fk_seccion != value)
                {
                    base.Fk_seccion = value;
                    OnPropertyChanged(nameof(Fk_seccion));
                }
            }
        }
        public override string Fk_tercero
        {
            get { return base.Fk_tercero; }
            set
            {
                if (base.Fk_tercero != value)
                {
                    base.Fk_tercero = value;
                    OnPropertyChanged(nameof(Fk_tercero));
                }
            }
        }
        public override int? Fk_centro
        {
            get { return base.Fk_centro; }
            set
            {
                if (base.Fk_centro != value)
                {
                    base.Fk_centro = value;
                    OnPropertyChanged(nameof(Fk_centro));
                }
            }
        }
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
        /// <summary>
        /// Guid? uses lifted equality: going from a Guid to null, or from null to a Guid, raises
        /// the event, while null to null does not.
        /// </summary>
        public override Guid? Id_lin_mov
        {
            get { return base.Id_lin_mov; }
            set
            {
                if (base.Id_lin_mov != value)
                {
                    base.Id_lin_mov = value;
                    OnPropertyChanged(nameof(Id_lin_mov));
                }
            }
        }
        public override short? Num_lin_mov
        {
            get { return base.Num_lin_mov; }
            set
            {
                if (base.Num_lin_mov != value)
                {
                    base.Num_lin_mov = value;
                    OnPropertyChanged(nameof(Num_lin_mov));
                }
            }
        }
        /// <summary>
        /// The identifier contains ñ, which C# accepts, and nameof yields "Fk_campaña" exactly. A
        /// listener filtering on the property name must match that spelling.
        /// </summary>
        public override int? Fk_campaña
        {
            get { return base.Fk_campaña; }
            set
            {
                if (base.Fk_campaña != value)
                {
                    base.Fk_campaña = value;
                    OnPropertyChanged(nameof(Fk_campaña));
                }
            }
        }
        public override int? Fk_marca
        {
            get { return base.Fk_marca; }
            set
            {
                if (base.Fk_marca != value)
                {
                    base.Fk_marca = value;
                    OnPropertyChanged(nameof(Fk_marca));
                }
            }
        }
        public override string Id_referencia
        {
            get { return base.Id_referencia; }
            set
            {
                if (base.Id_referencia != value)
                {
                    base.Id_referencia = value;
                    OnPropertyChanged(nameof(Id_referencia));
                }
            }
        }
        public override string Serie_doc_ext
        {
            get { return base.Serie_doc_ext; }
            set
            {
                if (base.Serie_doc_ext != value)
                {
                    base.Serie_doc_ext = value;
                    OnPropertyChanged(nameof(Serie_doc_ext));
                }
            }
        }
        /// <summary>
        /// Nullable long like Numero, with the same rule that null and 0 count as different values.
        /// </summary>
        public override long? Numero_doc_ext
        {
            get { return base.Numero_doc_ext; }
            set
            {
                if (base.Numero_doc_ext != value)
                {
                    base.Numero_doc_ext = value;
                    OnPropertyChanged(nameof(Numero_doc_ext));
                }
            }
        }
        public override DateTime? Fecha_doc_ext
        {
            get { return base.Fecha_doc_ext; }
            set
            {
                if (base.Fecha_doc_ext != value)
                {
                    base.Fecha_doc_ext = value;
                    OnPropertyChanged(nameof(Fecha_doc_ext));
                }
            }
        }
        /// <summary>
        /// Last property of the region. Its string compare behaves like Fk_serie's, and the value
        /// is stored before the notification.
        /// </summary>
        public override string Codigo_persona_doc_ext
        {
            get { return base.Codigo_persona_doc_ext; }
            set
            {
                if (base.Codigo_persona_doc_ext != value)
                {
                    base.Codigo_persona_doc_ext = value;
                    OnPropertyChanged(nameof(Codigo_persona_doc_ext));
                }
            }
        }

        #endregion Properties
    }
}
