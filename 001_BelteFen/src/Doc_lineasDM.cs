/*
 * Holds one document line as a model that reports its own changes: each overridden property of
 * Doc_lineasDto stores through the base class and raises PropertyChanged only when the value
 * actually changes. Three observable child collections carry the line's extra taxes, lots and
 * splits. The calculation methods derive the line's prices and amounts from either PVP or
 * Precio_bruto. Along the way they apply the two line discounts, Dto_esp and Dto_pp, the five
 * commission tiers, and the Valor_iva, Valor_recargo and Valor_irpf rates, with decimal places
 * taken from a DivisasDto. ActualizaImportes first recomputes prices and amounts and then rescales
 * Docs_repartos from the new Importe_base, so that order matters. ActualizaOtrosImpuestos and
 * RefrescaPesosLinea separately rebuild the extra taxes and the weights from ArticuloEty and
 * Articulos_impuestosEty, and every write they make to the line's own overridden properties raises
 * the event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelteFen
{
    /// <summary>
    /// Each override here reads and writes through base, so values live in Doc_lineasDto and this
    /// class only adds the change check and the event. Any base member not overridden here changes
    /// without raising PropertyChanged.
    /// </summary>
    public class Doc_lineasDM : Doc_lineasDto, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the three child collections. The constructor fills each with an empty
        /// ObservableCollection, so a new instance never returns null from the getters. The setters
        /// still accept any value, including null.
        /// </summary>
        private ICollection<Doc_lineas_impuestosDM> _Docs_lineas_impuestos;
        private ICollection<Doc_lineas_lotesDM> _Docs_lineas_lotes;
        private ICollection<Doc_repartosDM> _Docs_repartos;

        /// <summary>
        /// Starting with empty collections lets ActualizaImporteRepartosSegunPorcentaje iterate
        /// Docs_repartos and ActualizaOtrosImpuestos clear Docs_lineas_impuestos without null
        /// checks. A collection assigned later simply replaces these.
        /// </summary>
        public Doc_lineasDM()
        {
            _Docs_lineas_impuestos = new ObservableCollection<Doc_lineas_impuestosDM>();
            _Docs_lineas_lotes = new ObservableCollection<Doc_lineas_lotesDM>();
            _Docs_repartos = new ObservableCollection<Doc_repartosDM>();
        }

        /// <summary>
        /// The != compares references here, so assigning the same instance does nothing, and adding
        /// or removing items raises no event from this class. ActualizaOtrosImpuestos clears and
        /// refills this collection in place instead of assigning a new one.
        /// </summary>
        public virtual ICollection<Doc_lineas_impuestosDM> Docs_lineas_impuestos
        {
            get => _Docs_lineas_impuestos;
            set
            {
                if (_Docs_lineas_impuestos != value)
                {
                    _Docs_lineas_impuestos = value;
                    OnPropertyChanged(nameof(Docs_lineas_impuestos));
                }
            }
        }

        /// <summary>
        /// Same reference compare-and-notify pattern as Docs_lineas_impuestos.
        /// </summary>
        public virtual ICollection<Doc_lineas_lotesDM> Docs_lineas_lotes
        {
            get => _Docs_lineas_lotes;
            set
            {
                if (_Docs_lineas_lotes != value)
                {
                    _Docs_lineas_lotes = value;
                    OnPropertyChanged(nameof(Docs_lineas_lotes));
                }
            }
        }

        /// <summary>
        /// ActualizaImporteRepartosSegunPorcentaje edits the items of this collection in place.
        /// Assigning a new collection only raises the event for this property and does not
        /// recompute the split amounts.
        /// </summary>
        public virtual ICollection<Doc_repartosDM> Docs_repartos
        {
            get => _Docs_repartos;
            set
            {
                if (_Docs_repartos != value)
                {
                    _Docs_repartos = value;
                    OnPropertyChanged(nameof(Docs_repartos));
                }
            }
        }

        /// <summary>
        /// Raised after a setter has stored a changed value. Handlers run synchronously inside that
        /// setter, so during a recalculation a handler sees the new value of one property while
        /// other amounts may not yet be updated.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every caller in this class passes nameof explicitly, so CallerMemberName only fills the
        /// name when a derived member calls without an argument. The null-conditional Invoke skips
        /// the call when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Each override uses the same steps: compare with the base value, store through base, then
        /// notify. Guid equality compares the value. Id is also copied into fk_Id_linea of each tax
        /// entry that ActualizaOtrosImpuestos creates, so it should be set before that call.
        /// </summary>
        public override Guid Id
        {
            get => base.Id;
            set
            {
                if (base.Id != value)
                {
                    base.Id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        /// <summary>
        /// For string properties, != compares the text ordinally. Assigning an equal string raises
        /// nothing, while null and an empty string count as different values and do notify.
        /// </summary>
        public override string Serie
        {
            get => base.Serie;
            set
            {
                if (base.Serie != value)
                {
                    base.Serie = value;
                    OnPropertyChanged(nameof(Serie));
                }
            }
        }

        public override long Numero
        {
            get => base.Numero;
            set
            {
                if (base.Numero != value)
                {
                    base.Numero = value;
                    OnPropertyChanged(nameof(Numero));
                }
            }
        }

        public override short Linea
        {
            get => base.Linea;
            set
            {
                if (base.Linea != value)
                {
                    base.Linea = value;
                    OnPropertyChanged(nameof(Linea));
                }
            }
        }

        public override string Fk_articulo
        {
            get => base.Fk_articulo;
            set
            {
                if (base.Fk_articulo != value)
                {
                    base.Fk_articulo = value;
                    OnPropertyChanged(nameof(Fk_articulo));
                }
            }
        }

        public override string Articulo_descripcion
        {
            get => base.Articulo_descripcion;
            set
            {
                if (base.Articulo_descripcion != value)
                {
                    base.Articulo_descripcion = value;
                    OnPropertyChanged(nameof(Articulo_descripcion));
                }
            }
        }

        public override bool No_inventariable
        {
            get => base.No_inventariable;
            set
            {
                if (base.No_inventariable != value)
                {
                    base.No_inventariable = value;
                    OnPropertyChanged(nameof(No_inventariable));
                }
            }
        }

        public override string Fk_articulo_kit
        {
            get => base.Fk_articulo_kit;
            set
            {
                if (base.Fk_articulo_kit != value)
                {
                    base.Fk_articulo_kit = value;
                    OnPropertyChanged(nameof(Fk_articulo_kit));
                }
            }
        }

        /// <summary>
        /// For nullable properties, the lifted != treats two nulls as equal and treats null versus
        /// any value as different. Clearing a set value notifies, but clearing an already null one
        /// does not.
        /// </summary>
        public override short? Linea_kit
        {
            get => base.Linea_kit;
            set
            {
                if (base.Linea_kit != value)
                {
                    base.Linea_kit = value;
                    OnPropertyChanged(nameof(Linea_kit));
                }
            }
        }

        public override decimal? Precio_coste_articulo
        {
            get => base.Precio_coste_articulo;
            set
            {
                if (base.Precio_coste_articulo != value)
                {
                    base.Precio_coste_articulo = value;
                    OnPropertyChanged(nameof(Precio_coste_articulo));
                }
            }
        }

        /// <summary>
        /// Input of ActualizaImportesFromPrecioBruto, which passes it through TruncateDecimal to
        /// Decimales_precio places and writes it back. The PVP path instead overwrites it with the
        /// price derived from PVP. After either path, its value is copied into Aux_precio_anterior.
        /// </summary>
        public override decimal? Precio_bruto
        {
            get => base.Precio_bruto;
            set
            {
                if (base.Precio_bruto != value)
                {
                    base.Precio_bruto = value;
                    OnPropertyChanged(nameof(Precio_bruto));
                }
            }
        }

        /// <summary>
        /// Both calculation paths set this equal to Precio_bruto. Line discounts here are kept as
        /// amounts in Importe_dto1 and Importe_dto2 and are never folded into a unit price.
        /// </summary>
        public override decimal? Precio_neto
        {
            get => base.Precio_neto;
            set
            {
                if (base.Precio_neto != value)
                {
                    base.Precio_neto = value;
                    OnPropertyChanged(nameof(Precio_neto));
                }
            }
        }

        public override decimal? Bultos
        {
            get => base.Bultos;
            set
            {
                if (base.Bultos != value)
                {
                    base.Bultos = value;
                    OnPropertyChanged(nameof(Bultos));
                }
            }
        }

        /// <summary>
        /// Feeds most calculations: PVP times Cantidad, Precio_neto times Cantidad, per-unit
        /// discounts and commissions, the weights in RefrescaPesosLinea and the extra-tax
        /// quantities in ActualizaOtrosImpuestos. With lifted arithmetic, a null Cantidad makes
        /// those products null rather than zero.
        /// </summary>
        public override decimal? Cantidad
        {
            get => base.Cantidad;
            set
            {
                if (base.Cantidad != value)
                {
                    base.Cantidad = value;
                    OnPropertyChanged(nameof(Cantidad));
                }
            }
        }

        /// <summary>
        /// In the gross-price path this is Precio_neto times Cantidad, before any discount. In the
        /// PVP path, GetPrecioAndImporteBrutoFromPVP sets it to the same value as Importe_base,
        /// after discounts.
        /// </summary>
        public override decimal? Importe_bruto
        {
            get => base.Importe_bruto;
            set
            {
                if (base.Importe_bruto != value)
                {
                    base.Importe_bruto = value;
                    OnPropertyChanged(nameof(Importe_bruto));
                }
            }
        }

        /// <summary>
        /// Written only by ActualizaImportesDescuentosYComisionesFromImporte. It is Dto_pp percent
        /// of the amount left after both line discounts and Imp_dto_esp, and zero when Dto_pp is
        /// null.
        /// </summary>
        public override decimal? Imp_dto_pp
        {
            get => base.Imp_dto_pp;
            set
            {
                if (base.Imp_dto_pp != value)
                {
                    base.Imp_dto_pp = value;
                    OnPropertyChanged(nameof(Imp_dto_pp));
                }
            }
        }

        /// <summary>
        /// Dto_esp percent of the amount left after Importe_dto1 and Importe_dto2. It is taken
        /// before Imp_dto_pp, which is computed on what remains after it.
        /// </summary>
        public override decimal? Imp_dto_esp
        {
            get => base.Imp_dto_esp;
            set
            {
                if (base.Imp_dto_esp != value)
                {
                    base.Imp_dto_esp = value;
                    OnPropertyChanged(nameof(Imp_dto_esp));
                }
            }
        }

        /// <summary>
        /// The discount method reads 0 as a fixed amount, 1 as a percentage of the starting amount
        /// and 2 as an amount per unit of Cantidad. When Valor_dto1 is non-zero and this is null,
        /// it is set to 1 and stored. StrDto and StrValor_dto_monedero both take their suffix from
        /// it.
        /// </summary>
        public override byte? Tipo_calculo_dto1
        {
            get => base.Tipo_calculo_dto1;
            set
            {
                if (base.Tipo_calculo_dto1 != value)
                {
                    base.Tipo_calculo_dto1 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_dto1));
                }
            }
        }

        /// <summary>
        /// A null and a zero Valor_dto1 behave alike in the calculation: both make Importe_dto1
        /// zero.
        /// </summary>
        public override decimal? Valor_dto1
        {
            get => base.Valor_dto1;
            set
            {
                if (base.Valor_dto1 != value)
                {
                    base.Valor_dto1 = value;
                    OnPropertyChanged(nameof(Valor_dto1));
                }
            }
        }

        public override decimal? Importe_dto1
        {
            get => base.Importe_dto1;
            set
            {
                if (base.Importe_dto1 != value)
                {
                    base.Importe_dto1 = value;
                    OnPropertyChanged(nameof(Importe_dto1));
                }
            }
        }

        /// <summary>
        /// Same codes as Tipo_calculo_dto1, with the same default of 1 when Valor_dto2 is non-zero.
        /// </summary>
        public override byte? Tipo_calculo_dto2
        {
            get => base.Tipo_calculo_dto2;
            set
            {
                if (base.Tipo_calculo_dto2 != value)
                {
                    base.Tipo_calculo_dto2 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_dto2));
                }
            }
        }

        /// <summary>
        /// Read only when Importe_dto2 is a percentage. A value of 0 applies the percentage to the
        /// amount left after Importe_dto1, while null or any other value applies it to the full
        /// amount.
        /// </summary>
        public override byte? Aplicacion_dto2
        {
            get => base.Aplicacion_dto2;
            set
            {
                if (base.Aplicacion_dto2 != value)
                {
                    base.Aplicacion_dto2 = value;
                    OnPropertyChanged(nameof(Aplicacion_dto2));
                }
            }
        }

        public override decimal? Valor_dto2
        {
            get => base.Valor_dto2;
            set
            {
                if (base.Valor_dto2 != value)
                {
                    base.Valor_dto2 = value;
                    OnPropertyChanged(nameof(Valor_dto2));
                }
            }
        }

        public override decimal? Importe_dto2
        {
            get => base.Importe_dto2;
            set
            {
                if (base.Importe_dto2 != value)
                {
                    base.Importe_dto2 = value;
                    OnPropertyChanged(nameof(Importe_dto2));
                }
            }
        }

        /// <summary>
        /// Type for the first commission tier, paired with Valor_comision1. Tiers two to five use
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5. A null type makes
        /// CalcularTramoComision reset both the value and the amount of that tier to zero.
        /// </summary>
        public override byte? Tipo_calculo_comisiones
        {
            get => base.Tipo_calculo_comisiones;
            set
            {
                if (base.Tipo_calculo_comisiones != value)
                {
                    base.Tipo_calculo_comisiones = value;
                    OnPropertyChanged(nameof(Tipo_calculo_comisiones));
                }
            }
        }

        public override byte? Tipo_calculo_comision2
        {
            get => base.Tipo_calculo_comision2;
            set
            {
                if (base.Tipo_calculo_comision2 != value)
                {
                    base.Tipo_calculo_comision2 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_comision2));
                }
            }
        }

        public override byte? Tipo_calculo_comision3
        {
            get => base.Tipo_calculo_comision3;
            set
            {
                if (base.Tipo_calculo_comision3 != value)
                {
                    base.Tipo_calculo_comision3 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_comision3));
                }
            }
        }

        public override byte? Tipo_calculo_comision4
        {
            get => base.Tipo_calculo_comision4;
            set
            {
                if (base.Tipo_calculo_comision4 != value)
                {
                    base.Tipo_calculo_comision4 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_comision4));
                }
            }
        }

        public override byte? Tipo_calculo_comision5
        {
            get => base.Tipo_calculo_comision5;
            set
            {
                if (base.Tipo_calculo_comision5 != value)
                {
                    base.Tipo_calculo_comision5 = value;
                    OnPropertyChanged(nameof(Tipo_calculo_comision5));
                }
            }
        }

        /// <summary>
        /// Written back on every recalculation. It stays as it is unless its type is null, in which
        /// case it becomes zero. A value of zero or below leaves Importe_comision1 at zero.
        /// </summary>
        public override decimal? Valor_comision1
        {
            get => base.Valor_comision1;
            set
            {
                if (base.Valor_comision1 != value)
                {
                    base.Valor_comision1 = value;
                    OnPropertyChanged(nameof(Valor_comision1));
                }
            }
        }

        public override decimal? Importe_comision1
        {
            get => base.Importe_comision1;
            set
            {
                if (base.Importe_comision1 != value)
                {
                    base.Importe_comision1 = value;
                    OnPropertyChanged(nameof(Importe_comision1));
                }
            }
        }

        public override decimal? Valor_comision2
        {
            get => base.Valor_comision2;
            set
            {
                if (base.Valor_comision2 != value)
                {
                    base.Valor_comision2 = value;
                    OnPropertyChanged(nameof(Valor_comision2));
                }
            }
        }

        public override decimal? Importe_comision2
        {
            get => base.Importe_comision2;
            set
            {
                if (base.Importe_comision2 != value)
                {
                    base.Importe_comision2 = value;
                    OnPropertyChanged(nameof(Importe_comision2));
                }
            }
        }

        public override decimal? Valor_comision3
        {
            get => base.Valor_comision3;
            set
            {
                if (base.Valor_comision3 != value)
                {
                    base.Valor_comision3 = value;
                    OnPropertyChanged(nameof(Valor_comision3));
                }
            }
        }

        public override decimal? Importe_comision3
        {
            get => base.Importe_comision3;
            set
            {
                if (base.Importe_comision3 != value)
                {
                    base.Importe_comision3 = value;
                    OnPropertyChanged(nameof(Importe_comision3));
                }
            }
        }

        public override decimal? Valor_comision4
        {
            get => base.Valor_comision4;
            set
            {
                if (base.Valor_comision4 != value)
                {
                    base.Valor_comision4 = value;
                    OnPropertyChanged(nameof(Valor_comision4));
                }
            }
        }

        public override decimal? Importe_comision4
        {
            get => base.Importe_comision4;
            set
            {
                if (base.Importe_comision4 != value)
                {
                    base.Importe_comision4 = value;
                    OnPropertyChanged(nameof(Importe_comision4));
                }
            }
        }

        public override decimal? Valor_comision5
        {
            get => base.Valor_comision5;
            set
            {
                if (base.Valor_comision5 != value)
                {
                    base.Valor_comision5 = value;
                    OnPropertyChanged(nameof(Valor_comision5));
                }
            }
        }

        public override decimal? Importe_comision5
        {
            get => base.Importe_comision5;
            set
            {
                if (base.Importe_comision5 != value)
                {
                    base.Importe_comision5 = value;
                    OnPropertyChanged(nameof(Importe_comision5));
                }
            }
        }

        /// <summary>
        /// The taxable amount after all four discounts. Importe_iva, Importe_recargo and
        /// Importe_irpf are computed on it, and ActualizaImporteRepartosSegunPorcentaje splits it
        /// across Docs_repartos.
        /// </summary>
        public override decimal? Importe_base
        {
            get => base.Importe_base;
            set
            {
                if (base.Importe_base != value)
                {
                    base.Importe_base = value;
                    OnPropertyChanged(nameof(Importe_base));
                }
            }
        }

        /// <summary>
        /// Used as a percentage, since the code divides it by 100. Both calculation paths store 0
        /// here when it was null.
        /// </summary>
        public override decimal? Valor_iva
        {
            get => base.Valor_iva;
            set
            {
                if (base.Valor_iva != value)
                {
                    base.Valor_iva = value;
                    OnPropertyChanged(nameof(Valor_iva));
                }
            }
        }

        public override decimal? Importe_iva
        {
            get => base.Importe_iva;
            set
            {
                if (base.Importe_iva != value)
                {
                    base.Importe_iva = value;
                    OnPropertyChanged(nameof(Importe_iva));
                }
            }
        }

        public override decimal? Valor_recargo
        {
            get => base.Valor_recargo;
            set
            {
                if (base.Valor_recargo != value)
                {
                    base.Valor_recargo = value;
                    OnPropertyChanged(nameof(Valor_recargo));
                }
            }
        }

        public override decimal? Importe_recargo
        {
            get => base.Importe_recargo;
            set
            {
                if (base.Importe_recargo != value)
                {
                    base.Importe_recargo = value;
                    OnPropertyChanged(nameof(Importe_recargo));
                }
            }
        }

        public override decimal? Valor_irpf
        {
            get => base.Valor_irpf;
            set
            {
                if (base.Valor_irpf != value)
                {
                    base.Valor_irpf = value;
                    OnPropertyChanged(nameof(Valor_irpf));
                }
            }
        }

        public override decimal? Importe_irpf
        {
            get => base.Importe_irpf;
            set
            {
                if (base.Importe_irpf != value)
                {
                    base.Importe_irpf = value;
                    OnPropertyChanged(nameof(Importe_irpf));
                }
            }
        }

        /// <summary>
        /// Sum of Importe_total over Docs_lineas_impuestos, set only by ActualizaOtrosImpuestos.
        /// Neither calculation path adds it into Importe_total_linea.
        /// </summary>
        public override decimal? Importe_otros_impuestos
        {
            get => base.Importe_otros_impuestos;
            set
            {
                if (base.Importe_otros_impuestos != value)
                {
                    base.Importe_otros_impuestos = value;
                    OnPropertyChanged(nameof(Importe_otros_impuestos));
                }
            }
        }

        /// <summary>
        /// Both calculation paths end by adding Importe_recargo to, and subtracting Importe_irpf
        /// from, the discounted amount that includes Importe_iva. In the PVP path it can also be an
        /// input: with the keep flag set and this non-null, it is left unchanged and becomes the
        /// starting amount.
        /// </summary>
        public override decimal? Importe_total_linea
        {
            get => base.Importe_total_linea;
            set
            {
                if (base.Importe_total_linea != value)
                {
                    base.Importe_total_linea = value;
                    OnPropertyChanged(nameof(Importe_total_linea));
                }
            }
        }

        public override int? Centro_analitico1
        {
            get => base.Centro_analitico1;
            set
            {
                if (base.Centro_analitico1 != value)
                {
                    base.Centro_analitico1 = value;
                    OnPropertyChanged(nameof(Centro_analitico1));
                }
            }
        }

        public override int? Centro_analitico2
        {
            get => base.Centro_analitico2;
            set
            {
                if (base.Centro_analitico2 != value)
                {
                    base.Centro_analitico2 = value;
                    OnPropertyChanged(nameof(Centro_analitico2));
                }
            }
        }

        public override short? Codigo_iva
        {
            get => base.Codigo_iva;
            set
            {
                if (base.Codigo_iva != value)
                {
                    base.Codigo_iva = value;
                    OnPropertyChanged(nameof(Codigo_iva));
                }
            }
        }

        /// <summary>
        /// A value of 1 makes ActualizaIrpf apply Valor_irpf to Importe_base alone. Null or any
        /// other value applies it to Importe_base plus Importe_iva.
        /// </summary>
        public override byte? Aplicacion_irpf
        {
            get => base.Aplicacion_irpf;
            set
            {
                if (base.Aplicacion_irpf != value)
                {
                    base.Aplicacion_irpf = value;
                    OnPropertyChanged(nameof(Aplicacion_irpf));
                }
            }
        }

        public override string Tipo_doc_asociado
        {
            get => base.Tipo_doc_asociado;
            set
            {
                if (base.Tipo_doc_asociado != value)
                {
                    base.Tipo_doc_asociado = value;
                    OnPropertyChanged(nameof(Tipo_doc_asociado));
                }
            }
        }

        public override string Serie_doc_asociado
        {
            get => base.Serie_doc_asociado;
            set
            {
                if (base.Serie_doc_asociado != value)
                {
                    base.Serie_doc_asociado = value;
                    OnPropertyChanged(nameof(Serie_doc_asociado));
                }
            }
        }

        public override long? Numero_doc_asociado
        {
            get => base.Numero_doc_asociado;
            set
            {
                if (base.Numero_doc_asociado != value)
                {
                    base.Numero_doc_asociado = value;
                    OnPropertyChanged(nameof(Numero_doc_asociado));
                }
            }
        }

        public override Guid? Id_doc_asociado
        {
            get => base.Id_doc_asociado;
            set
            {
                if (base.Id_doc_asociado != value)
                {
                    base.Id_doc_asociado = value;
                    OnPropertyChanged(nameof(Id_doc_asociado));
                }
            }
        }

        public override decimal? Cantidad_anulada
        {
            get => base.Cantidad_anulada;
            set
            {
                if (base.Cantidad_anulada != value)
                {
                    base.Cantidad_anulada = value;
                    OnPropertyChanged(nameof(Cantidad_anulada));
                }
            }
        }

        public override bool Anular_restante
        {
            get => base.Anular_restante;
            set
            {
                if (base.Anular_restante != value)
                {
                    base.Anular_restante = value;
                    OnPropertyChanged(nameof(Anular_restante));
                }
            }
        }

        public override string Observaciones
        {
            get => base.Observaciones;
            set
            {
                if (base.Observaciones != value)
                {
                    base.Observaciones = value;
                    OnPropertyChanged(nameof(Observaciones));
                }
            }
        }

        public override byte? Orden
        {
            get => base.Orden;
            set
            {
                if (base.Orden != value)
                {
                    base.Orden = value;
                    OnPropertyChanged(nameof(Orden));
                }
            }
        }

        public override string Fk_cuenta_contable
        {
            get => base.Fk_cuenta_contable;
            set
            {
                if (base.Fk_cuenta_contable != value)
                {
                    base.Fk_cuenta_contable = value;
                    OnPropertyChanged(nameof(Fk_cuenta_contable));
                }
            }
        }

        /// <summary>
        /// Set by RefrescaPesosLinea to the article's weight times Cantidad, or cleared to null
        /// when no matching article or quantity is available.
        /// </summary>
        public override decimal? Peso_bruto
        {
            get => base.Peso_bruto;
            set
            {
                if (base.Peso_bruto != value)
                {
                    base.Peso_bruto = value;
                    OnPropertyChanged(nameof(Peso_bruto));
                }
            }
        }

        public override decimal? Peso_neto
        {
            get => base.Peso_neto;
            set
            {
                if (base.Peso_neto != value)
                {
                    base.Peso_neto = value;
                    OnPropertyChanged(nameof(Peso_neto));
                }
            }
        }

        public override string Descripcion_dto1
        {
            get => base.Descripcion_dto1;
            set
            {
                if (base.Descripcion_dto1 != value)
                {
                    base.Descripcion_dto1 = value;
                    OnPropertyChanged(nameof(Descripcion_dto1));
                }
            }
        }

        public override string Descripcion_dto2
        {
            get => base.Descripcion_dto2;
            set
            {
                if (base.Descripcion_dto2 != value)
                {
                    base.Descripcion_dto2 = value;
                    OnPropertyChanged(nameof(Descripcion_dto2));
                }
            }
        }

        public override bool Promocion
        {
            get => base.Promocion;
            set
            {
                if (base.Promocion != value)
                {
                    base.Promocion = value;
                    OnPropertyChanged(nameof(Promocion));
                }
            }
        }

        /// <summary>
        /// Input of the PVP path, where Precio_bruto is derived from it. The gross-price path
        /// rewrites it as Precio_bruto plus Valor_iva percent, rounded to Decimales_pvp. After
        /// either path, it is copied into Aux_pvp_anterior.
        /// </summary>
        public override decimal? PVP
        {
            get => base.PVP;
            set
            {
                if (base.PVP != value)
                {
                    base.PVP = value;
                    OnPropertyChanged(nameof(PVP));
                }
            }
        }

        public override decimal? PVTarifa
        {
            get => base.PVTarifa;
            set
            {
                if (base.PVTarifa != value)
                {
                    base.PVTarifa = value;
                    OnPropertyChanged(nameof(PVTarifa));
                }
            }
        }

        /// <summary>
        /// In the PVP path this is PVP times Cantidad, or the kept Importe_total_linea, before any
        /// discount. In the gross-price path it is Importe_base plus Importe_iva, after discounts.
        /// ImporteImpuestosIncluidosMenosDescLinea subtracts the two line discounts from it.
        /// </summary>
        public override decimal? Importe_impuestos_incluidos
        {
            get => base.Importe_impuestos_incluidos;
            set
            {
                if (base.Importe_impuestos_incluidos != value)
                {
                    base.Importe_impuestos_incluidos = value;
                    OnPropertyChanged(nameof(Importe_impuestos_incluidos));
                }
            }
        }

        /// <summary>
        /// In the gross-price path this is Importe_bruto less Importe_dto1 and Importe_dto2. In the
        /// PVP path it equals Importe_base.
        /// </summary>
        public override decimal? Importe_neto
        {
            get => base.Importe_neto;
            set
            {
                if (base.Importe_neto != value)
                {
                    base.Importe_neto = value;
                    OnPropertyChanged(nameof(Importe_neto));
                }
            }
        }

        public override Guid? Fk_expediente
        {
            get => base.Fk_expediente;
            set
            {
                if (base.Fk_expediente != value)
                {
                    base.Fk_expediente = value;
                    OnPropertyChanged(nameof(Fk_expediente));
                }
            }
        }

        public override string Serie_expediente
        {
            get => base.Serie_expediente;
            set
            {
                if (base.Serie_expediente != value)
                {
                    base.Serie_expediente = value;
                    OnPropertyChanged(nameof(Serie_expediente));
                }
            }
        }

        public override long? Numero_expediente
        {
            get => base.Numero_expediente;
            set
            {
                if (base.Numero_expediente != value)
                {
                    base.Numero_expediente = value;
                    OnPropertyChanged(nameof(Numero_expediente));
                }
            }
        }

        /// <summary>
        /// ActualizaImportes and ActualizaPreciosImportes take a parameter with the same name,
        /// which hides this property inside them. The calculation follows the argument, not this
        /// stored value.
        /// </summary>
        public override bool Tarifa_iva_incluido
        {
            get => base.Tarifa_iva_incluido;
            set
            {
                if (base.Tarifa_iva_incluido != value)
                {
                    base.Tarifa_iva_incluido = value;
                    OnPropertyChanged(nameof(Tarifa_iva_incluido));
                }
            }
        }

        public override decimal? Num_pales
        {
            get => base.Num_pales;
            set
            {
                if (base.Num_pales != value)
                {
                    base.Num_pales = value;
                    OnPropertyChanged(nameof(Num_pales));
                }
            }
        }

        public override decimal? Num_pisos_pale
        {
            get => base.Num_pisos_pale;
            set
            {
                if (base.Num_pisos_pale != value)
                {
                    base.Num_pisos_pale = value;
                    OnPropertyChanged(nameof(Num_pisos_pale));
                }
            }
        }

        public override decimal? Precio_tarifa
        {
            get => base.Precio_tarifa;
            set
            {
                if (base.Precio_tarifa != value)
                {
                    base.Precio_tarifa = value;
                    OnPropertyChanged(nameof(Precio_tarifa));
                }
            }
        }

        public override decimal? Precio_con_dtos_linea
        {
            get => base.Precio_con_dtos_linea;
            set
            {
                if (base.Precio_con_dtos_linea != value)
                {
                    base.Precio_con_dtos_linea = value;
                    OnPropertyChanged(nameof(Precio_con_dtos_linea));
                }
            }
        }

        public override decimal? Cantidad_por_bulto
        {
            get => base.Cantidad_por_bulto;
            set
            {
                if (base.Cantidad_por_bulto != value)
                {
                    base.Cantidad_por_bulto = value;
                    OnPropertyChanged(nameof(Cantidad_por_bulto));
                }
            }
        }

        public override decimal? Cantidad2
        {
            get => base.Cantidad2;
            set
            {
                if (base.Cantidad2 != value)
                {
                    base.Cantidad2 = value;
                    OnPropertyChanged(nameof(Cantidad2));
                }
            }
        }

        public override decimal? Precio2
        {
            get => base.Precio2;
            set
            {
                if (base.Precio2 != value)
                {
                    base.Precio2 = value;
                    OnPropertyChanged(nameof(Precio2));
                }
            }
        }

        public override long? Remesa_gasoil
        {
            get => base.Remesa_gasoil;
            set
            {
                if (base.Remesa_gasoil != value)
                {
                    base.Remesa_gasoil = value;
                    OnPropertyChanged(nameof(Remesa_gasoil));
                }
            }
        }

        public override decimal? Cantidad_con_Tara
        {
            get => base.Cantidad_con_Tara;
            set
            {
                if (base.Cantidad_con_Tara != value)
                {
                    base.Cantidad_con_Tara = value;
                    OnPropertyChanged(nameof(Cantidad_con_Tara));
                }
            }
        }

        public override decimal? Cantidad_tara
        {
            get => base.Cantidad_tara;
            set
            {
                if (base.Cantidad_tara != value)
                {
                    base.Cantidad_tara = value;
                    OnPropertyChanged(nameof(Cantidad_tara));
                }
            }
        }

        public override string Observaciones_internas
        {
            get => base.Observaciones_internas;
            set
            {
                if (base.Observaciones_internas != value)
                {
                    base.Observaciones_internas = value;
                    OnPropertyChanged(nameof(Observaciones_internas));
                }
            }
        }

        public override string SSCCs
        {
            get => base.SSCCs;
            set
            {
                if (base.SSCCs != value)
                {
                    base.SSCCs = value;
                    OnPropertyChanged(nameof(SSCCs));
                }
            }
        }

        public override bool? Automatica
        {
            get => base.Automatica;
            set
            {
                if (base.Automatica != value)
                {
                    base.Automatica = value;
                    OnPropertyChanged(nameof(Automatica));
                }
            }
        }

        public override decimal? Importe_base_incrementado
        {
            get => base.Importe_base_incrementado;
            set
            {
                if (base.Importe_base_incrementado != value)
                {
                    base.Importe_base_incrementado = value;
                    OnPropertyChanged(nameof(Importe_base_incrementado));
                }
            }
        }

        public override string Fk_ficha_tecnica
        {
            get => base.Fk_ficha_tecnica;
            set
            {
                if (base.Fk_ficha_tecnica != value)
                {
                    base.Fk_ficha_tecnica = value;
                    OnPropertyChanged(nameof(Fk_ficha_tecnica));
                }
            }
        }

        public override string Referencia
        {
            get => base.Referencia;
            set
            {
                if (base.Referencia != value)
                {
                    base.Referencia = value;
                    OnPropertyChanged(nameof(Referencia));
                }
            }
        }

        public override decimal? Grado
        {
            get => base.Grado;
            set
            {
                if (base.Grado != value)
                {
                    base.Grado = value;
                    OnPropertyChanged(nameof(Grado));
                }
            }
        }

        public override int? Añada
        {
            get => base.Añada;
            set
            {
                if (base.Añada != value)
                {
                    base.Añada = value;
                    OnPropertyChanged(nameof(Añada));
                }
            }
        }

        /// <summary>
        /// DateTime equality compares only the ticks. Assigning the same instant with a different
        /// DateTimeKind raises no event and keeps the old value's Kind.
        /// </summary>
        public override DateTime? Fecha_entrega
        {
            get => base.Fecha_entrega;
            set
            {
                if (base.Fecha_entrega != value)
                {
                    base.Fecha_entrega = value;
                    OnPropertyChanged(nameof(Fecha_entrega));
                }
            }
        }

        public override bool? Autoconsumo0_excedido1
        {
            get => base.Autoconsumo0_excedido1;
            set
            {
                if (base.Autoconsumo0_excedido1 != value)
                {
                    base.Autoconsumo0_excedido1 = value;
                    OnPropertyChanged(nameof(Autoconsumo0_excedido1));
                }
            }
        }

        public override string Id_validacion1
        {
            get => base.Id_validacion1;
            set
            {
                if (base.Id_validacion1 != value)
                {
                    base.Id_validacion1 = value;
                    OnPropertyChanged(nameof(Id_validacion1));
                }
            }
        }

        public override string Id_validacion2
        {
            get => base.Id_validacion2;
            set
            {
                if (base.Id_validacion2 != value)
                {
                    base.Id_validacion2 = value;
                    OnPropertyChanged(nameof(Id_validacion2));
                }
            }
        }

        public override decimal? Grado_oficial
        {
            get => base.Grado_oficial;
            set
            {
                if (base.Grado_oficial != value)
                {
                    base.Grado_oficial = value;
                    OnPropertyChanged(nameof(Grado_oficial));
                }
            }
        }

        public override string TinaAlmacenaje
        {
            get => base.TinaAlmacenaje;
            set
            {
                if (base.TinaAlmacenaje != value)
                {
                    base.TinaAlmacenaje = value;
                    OnPropertyChanged(nameof(TinaAlmacenaje));
                }
            }
        }

        public override string NumCualificacion
        {
            get => base.NumCualificacion;
            set
            {
                if (base.NumCualificacion != value)
                {
                    base.NumCualificacion = value;
                    OnPropertyChanged(nameof(NumCualificacion));
                }
            }
        }

        public override byte? SistemaExtraccion
        {
            get => base.SistemaExtraccion;
            set
            {
                if (base.SistemaExtraccion != value)
                {
                    base.SistemaExtraccion = value;
                    OnPropertyChanged(nameof(SistemaExtraccion));
                }
            }
        }

        public override byte? Procedencia
        {
            get => base.Procedencia;
            set
            {
                if (base.Procedencia != value)
                {
                    base.Procedencia = value;
                    OnPropertyChanged(nameof(Procedencia));
                }
            }
        }

        public override bool? OtrosBaixos
        {
            get => base.OtrosBaixos;
            set
            {
                if (base.OtrosBaixos != value)
                {
                    base.OtrosBaixos = value;
                    OnPropertyChanged(nameof(OtrosBaixos));
                }
            }
        }

        public override bool? OtrosOlivaMorta
        {
            get => base.OtrosOlivaMorta;
            set
            {
                if (base.OtrosOlivaMorta != value)
                {
                    base.OtrosOlivaMorta = value;
                    OnPropertyChanged(nameof(OtrosOlivaMorta));
                }
            }
        }

        public override bool? OtrosCorrecte
        {
            get => base.OtrosCorrecte;
            set
            {
                if (base.OtrosCorrecte != value)
                {
                    base.OtrosCorrecte = value;
                    OnPropertyChanged(nameof(OtrosCorrecte));
                }
            }
        }

        public override string Fk_articulo2
        {
            get => base.Fk_articulo2;
            set
            {
                if (base.Fk_articulo2 != value)
                {
                    base.Fk_articulo2 = value;
                    OnPropertyChanged(nameof(Fk_articulo2));
                }
            }
        }

        /// <summary>
        /// TimeSpan values follow the same nullable rule: assigning null over null is no change.
        /// </summary>
        public override TimeSpan? Hora_entrega
        {
            get => base.Hora_entrega;
            set
            {
                if (base.Hora_entrega != value)
                {
                    base.Hora_entrega = value;
                    OnPropertyChanged(nameof(Hora_entrega));
                }
            }
        }

        public override DateTime? Fecha_confirmacion
        {
            get => base.Fecha_confirmacion;
            set
            {
                if (base.Fecha_confirmacion != value)
                {
                    base.Fecha_confirmacion = value;
                    OnPropertyChanged(nameof(Fecha_confirmacion));
                }
            }
        }

        public override TimeSpan? Hora_confirmacion
        {
            get => base.Hora_confirmacion;
            set
            {
                if (base.Hora_confirmacion != value)
                {
                    base.Hora_confirmacion = value;
                    OnPropertyChanged(nameof(Hora_confirmacion));
                }
            }
        }

        public override short? Fk_do
        {
            get => base.Fk_do;
            set
            {
                if (base.Fk_do != value)
                {
                    base.Fk_do = value;
                    OnPropertyChanged(nameof(Fk_do));
                }
            }
        }

        public override long? Num_eti_desde
        {
            get => base.Num_eti_desde;
            set
            {
                if (base.Num_eti_desde != value)
                {
                    base.Num_eti_desde = value;
                    OnPropertyChanged(nameof(Num_eti_desde));
                }
            }
        }

        public override long? Num_eti_hasta
        {
            get => base.Num_eti_hasta;
            set
            {
                if (base.Num_eti_hasta != value)
                {
                    base.Num_eti_hasta = value;
                    OnPropertyChanged(nameof(Num_eti_hasta));
                }
            }
        }

        public override string Fk_persona_tercero
        {
            get => base.Fk_persona_tercero;
            set
            {
                if (base.Fk_persona_tercero != value)
                {
                    base.Fk_persona_tercero = value;
                    OnPropertyChanged(nameof(Fk_persona_tercero));
                }
            }
        }

        public override DateTime? Anexo_x_listado
        {
            get => base.Anexo_x_listado;
            set
            {
                if (base.Anexo_x_listado != value)
                {
                    base.Anexo_x_listado = value;
                    OnPropertyChanged(nameof(Anexo_x_listado));
                }
            }
        }

        public override decimal? Precio_fac_venta
        {
            get => base.Precio_fac_venta;
            set
            {
                if (base.Precio_fac_venta != value)
                {
                    base.Precio_fac_venta = value;
                    OnPropertyChanged(nameof(Precio_fac_venta));
                }
            }
        }

        public override decimal? Margen_fac_venta
        {
            get => base.Margen_fac_venta;
            set
            {
                if (base.Margen_fac_venta != value)
                {
                    base.Margen_fac_venta = value;
                    OnPropertyChanged(nameof(Margen_fac_venta));
                }
            }
        }

        public override decimal? Aux_cantidad_asociada_lin
        {
            get => base.Aux_cantidad_asociada_lin;
            set
            {
                if (base.Aux_cantidad_asociada_lin != value)
                {
                    base.Aux_cantidad_asociada_lin = value;
                    OnPropertyChanged(nameof(Aux_cantidad_asociada_lin));
                }
            }
        }

        public override decimal? Aux_cantidad_anulada_lin
        {
            get => base.Aux_cantidad_anulada_lin;
            set
            {
                if (base.Aux_cantidad_anulada_lin != value)
                {
                    base.Aux_cantidad_anulada_lin = value;
                    OnPropertyChanged(nameof(Aux_cantidad_anulada_lin));
                }
            }
        }

        public override decimal? Aux_cantidad_pendiente_lin
        {
            get => base.Aux_cantidad_pendiente_lin;
            set
            {
                if (base.Aux_cantidad_pendiente_lin != value)
                {
                    base.Aux_cantidad_pendiente_lin = value;
                    OnPropertyChanged(nameof(Aux_cantidad_pendiente_lin));
                }
            }
        }


        /// <summary>
        /// The FS_ members from here on use the same notifying pattern. Of them, only
        /// FS_Valor_dto_monedero is read elsewhere in this class.
        /// </summary>
        public override string FS_Lote
        {
            get => base.FS_Lote;
            set
            {
                if (base.FS_Lote != value)
                {
                    base.FS_Lote = value;
                    OnPropertyChanged(nameof(FS_Lote));
                }
            }
        }


        public override string FS_Lote_etiqueta
        {
            get => base.FS_Lote_etiqueta;
            set
            {
                if (base.FS_Lote_etiqueta != value)
                {
                    base.FS_Lote_etiqueta = value;
                    OnPropertyChanged(nameof(FS_Lote_etiqueta));
                }
            }
        }


        public override string FS_Fk_almacen
        {
            get => base.FS_Fk_almacen;
            set
            {
                if (base.FS_Fk_almacen != value)
                {
                    base.FS_Fk_almacen = value;
                    OnPropertyChanged(nameof(FS_Fk_almacen));
                }
            }
        }


        public override int? FS_Fk_envase
        {
            get => base.FS_Fk_envase;
            set
            {
                if (base.FS_Fk_envase != value)
                {
                    base.FS_Fk_envase = value;
                    OnPropertyChanged(nameof(FS_Fk_envase));
                }
            }
        }


        public override int? FS_Numero_envases
        {
            get => base.FS_Numero_envases;
            set
            {
                if (base.FS_Numero_envases != value)
                {
                    base.FS_Numero_envases = value;
                    OnPropertyChanged(nameof(FS_Numero_envases));
                }
            }
        }


        public override decimal? FS_Pmp
        {
            get => base.FS_Pmp;
            set
            {
                if (base.FS_Pmp != value)
                {
                    base.FS_Pmp = value;
                    OnPropertyChanged(nameof(FS_Pmp));
                }
            }
        }


        public override decimal? FS_Pmp_lote
        {
            get => base.FS_Pmp_lote;
            set
            {
                if (base.FS_Pmp_lote != value)
                {
                    base.FS_Pmp_lote = value;
                    OnPropertyChanged(nameof(FS_Pmp_lote));
                }
            }
        }


        public override decimal? FS_Precio_coste_lote
        {
            get => base.FS_Precio_coste_lote;
            set
            {
                if (base.FS_Precio_coste_lote != value)
                {
                    base.FS_Precio_coste_lote = value;
                    OnPropertyChanged(nameof(FS_Precio_coste_lote));
                }
            }
        }


        public override decimal? FS_Valor_dto_esp
        {
            get => base.FS_Valor_dto_esp;
            set
            {
                if (base.FS_Valor_dto_esp != value)
                {
                    base.FS_Valor_dto_esp = value;
                    OnPropertyChanged(nameof(FS_Valor_dto_esp));
                }
            }
        }

        public override bool? FS_Lote_manual
        {
            get => base.FS_Lote_manual;
            set
            {
                if (base.FS_Lote_manual != value)
                {
                    base.FS_Lote_manual = value;
                    OnPropertyChanged(nameof(FS_Lote_manual));
                }
            }
        }

        /// <summary>
        /// Shown through StrValor_dto_monedero.
        /// </summary>
        public override decimal? FS_Valor_dto_monedero
        {
            get => base.FS_Valor_dto_monedero;
            set
            {
                if (base.FS_Valor_dto_monedero != value)
                {
                    base.FS_Valor_dto_monedero = value;
                    OnPropertyChanged(nameof(FS_Valor_dto_monedero));
                }
            }
        }

        public override decimal? FS_Importe_dto_monedero
        {
            get => base.FS_Importe_dto_monedero;
            set
            {
                if (base.FS_Importe_dto_monedero != value)
                {
                    base.FS_Importe_dto_monedero = value;
                    OnPropertyChanged(nameof(FS_Importe_dto_monedero));
                }
            }
        }

        /// <summary>
        /// Plain auto-property, so setting it raises no PropertyChanged. RefrescaPesosLinea uses it
        /// only when its Codigo equals Fk_articulo, and ActualizaOtrosImpuestos needs it non-null
        /// before building any tax entry.
        /// </summary>
        public ArticulosDto ArticuloEty { get; set; }

        /// <summary>
        /// The article's extra taxes, which ActualizaOtrosImpuestos turns into
        /// Docs_lineas_impuestos entries. When this is null, the line ends with no extra taxes.
        /// </summary>
        public List<Articulos_impuestosDM> Articulos_impuestosEty { get; set; }

        /// <summary>
        /// Missing discount amounts count as zero, but a null Importe_impuestos_incluidos makes the
        /// result null. Example: 121.00 - (12.10 + 5.45) = 103.45. Being computed, it raises no
        /// PropertyChanged when its inputs change.
        /// </summary>
        public decimal? ImporteImpuestosIncluidosMenosDescLinea =>
            Importe_impuestos_incluidos - ((Importe_dto1 ?? decimal.Zero) + (Importe_dto2 ?? decimal.Zero));

        /// <summary>
        /// This and the other plain auto-properties below raise no PropertyChanged when set.
        /// </summary>
        public decimal? Estoc { get; set; }

        /// <summary>
        /// Set by ActualizaPreciosImportes from its last argument and read by
        /// ActualizaImportesFromPVP, so it must be assigned before that method runs. The
        /// gross-price path never reads it.
        /// </summary>
        public bool Aux_no_tocar_importe_final { get; set; }

        /// <summary>
        /// Snapshot of Precio_bruto taken at the end of ActualizaPreciosImportes. It holds the
        /// price the last recalculation produced, not the price before it.
        /// </summary>
        public decimal? Aux_precio_anterior { get; set; }

        /// <summary>
        /// Snapshot of PVP taken at the same point as Aux_precio_anterior.
        /// </summary>
        public decimal? Aux_pvp_anterior { get; set; }

        public string UnidadArtDesc { get; set; }

        /// <summary>
        /// Unlike ImporteImpuestosIncluidosMenosDescLinea, this uses plain lifted addition, so it
        /// is null when either discount amount is null. Example: 12.10 + 5.45 = 17.55.
        /// </summary>
        public decimal? TotalDto => Importe_dto1 + Importe_dto2;

        public decimal? CantidadOriginal { get; set; }

        public string FormatoPedDesc { get; set; }

        public string Gtin { get; set; }

        /// <summary>
        /// Rounds Valor_dto1 to two places with decimal.Round, which rounds halves to even, so
        /// 12.345 becomes 12.34. It appends " €" for type 0, " %" for any other non-null type and
        /// nothing for null. Example: Valor_dto1 7.5 with type 1 gives 7.5 followed by " %", with
        /// the number formatted for the current culture.
        /// </summary>
        public string StrDto
        {
            get
            {
                string text = "";
                if (Tipo_calculo_dto1 != null)
                {
                    text = ((int?)Tipo_calculo_dto1 == 0) ? " €" : " %";
                }
                return string.Format("{0}{1}", decimal.Round(Valor_dto1 ?? decimal.Zero, 2), text);
            }
        }

        /// <summary>
        /// Formats FS_Valor_dto_monedero the same way as StrDto. The suffix is also chosen from
        /// Tipo_calculo_dto1, and a null value shows as 0.
        /// </summary>
        public string StrValor_dto_monedero
        {
            get
            {
                string text = "";
                if (Tipo_calculo_dto1 != null)
                {
                    text = ((int?)Tipo_calculo_dto1 == 0) ? " €" : " %";
                }
                return string.Format("{0}{1}", decimal.Round(FS_Valor_dto_monedero ?? decimal.Zero, 2), text);
            }
        }

        /// <summary>
        /// The unit net price is the base divided by the quantity, rounded to 6 decimals. A zero
        /// quantity yields null rather than a division. A null quantity also yields null.
        /// </summary>
        public decimal? PrecioNeto
        {
            get
            {
                decimal? cantidad = Cantidad;
                if (cantidad != null && ExtensoresDto.Extensores.ToDecimal(cantidad.GetValueOrDefault()) != decimal.Zero)
                {
                    // Example: Importe_base 100.00 and Cantidad 3 give 33.333333 after Redondear
                    // with RedondeoNormal at six places. The price comes from the discounted base,
                    // so it can differ from the Precio_neto property, which both paths set equal
                    // to Precio_bruto.
                    return new decimal?(SolrelorFunciones.CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, ExtensoresDto.Extensores.ToDecimal(Importe_base) / ExtensoresDto.Extensores.ToDecimal(Cantidad), 6));
                }
                return default(decimal?);
            }
        }

        /// <summary>
        /// Recomputes prices and amounts before the splits, because each split amount is
        /// Importe_base times its percentage and needs the new base. No_tocar_importe_final only
        /// matters when Tarifa_iva_incluido is true.
        /// </summary>
        public void ActualizaImportes(bool Tarifa_iva_incluido, DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
        {
            ActualizaPreciosImportes(Tarifa_iva_incluido, DivisaEty, Dto_pp, Dto_esp, No_tocar_importe_final);
            ActualizaImporteRepartosSegunPorcentaje();
        }

        /// <summary>
        /// The Tarifa_iva_incluido argument picks the path: true derives everything from PVP, false
        /// from Precio_bruto. This method does not touch Docs_repartos, so a caller that uses it
        /// alone must also run ActualizaImporteRepartosSegunPorcentaje to keep the splits in step.
        /// </summary>
        public void ActualizaPreciosImportes(bool Tarifa_iva_incluido, DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
        {
            // Stored before branching because ActualizaImportesFromPVP reads the flag from this
            // property rather than from a parameter.
            Aux_no_tocar_importe_final = No_tocar_importe_final;
            // With no currency given, a local DivisasDto supplies 6 decimals for prices and 2 for
            // amounts, document totals and PVP. The caller's variable is not changed. The methods
            // called below read DivisaEty without a null check, so this default is what keeps them
            // working.
            if (DivisaEty == null)
            {
                DivisaEty = new DivisasDto();
                DivisaEty.Decimales_precio = new byte?(6);
                DivisaEty.Decimales_importes = new byte?(2);
                DivisaEty.Decimales_total_doc = new byte?(2);
                DivisaEty.Decimales_pvp = new byte?(2);
            }
            if (Tarifa_iva_incluido)
            {
                ActualizaImportesFromPVP(DivisaEty, Dto_pp, Dto_esp);
            }
            else
            {
                ActualizaImportesFromPrecioBruto(DivisaEty, Dto_pp, Dto_esp);
            }
            // Taken after the branch, so the snapshots hold the Precio_bruto and PVP that this
            // recalculation left on the line.
            Aux_precio_anterior = Precio_bruto;
            Aux_pvp_anterior = PVP;
        }

        /// <summary>
        /// Works in two passes over Docs_repartos. The first gives each split with no percentage
        /// one derived from its current amount, so it keeps that share. The second rewrites every
        /// amount from Importe_base and its percentage. Example: with Importe_base 200, a split
        /// with Porcentaje 0 and importe 50 gets 25; if the base later becomes 400, the next call
        /// sets its importe to 100.
        /// </summary>
        public void ActualizaImporteRepartosSegunPorcentaje()
        {
            int num = 100;
            foreach (Doc_repartosDM Reparto_DM in Docs_repartos)
            {
                // A split counts as having no percentage when ExtensoresDto.Extensores.ToDecimal
                // of its Porcentaje gives zero.
                if (ExtensoresDto.Extensores.ToDecimal(Reparto_DM.Porcentaje) == decimal.Zero)
                {
                    // The lifted comparison is true for a null Importe_base as well as a non-zero
                    // one. With a null base, the division gives a null Porcentaje.
                    if (Importe_base != decimal.Zero)
                    {
                        Reparto_DM.Porcentaje = Reparto_DM.importe * 100m / Importe_base;
                    }
                }
            }
            foreach (Doc_repartosDM Reparto_DM2 in Docs_repartos)
            {
                // Unlike the first pass, this one checks for both null and zero, so with no usable
                // base the split amounts are left as they are.
                decimal? importe_base = Importe_base;
                if (importe_base != null)
                {
                    importe_base = Importe_base;
                    if (importe_base != decimal.Zero)
                    {
                        // Example: Importe_base 400 and Porcentaje 12.5 give 400 * 12.5 / 100 = 50
                        // for this split. No rounding is applied here.
                        Reparto_DM2.importe = ExtensoresDto.Extensores.ToDecimal(Importe_base * Reparto_DM2.Porcentaje / num);
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. The starting amount, which includes Valor_iva, is fixed first, and
        /// discounts and commissions are computed on it. GetPrecioAndImporteBrutoFromPVP then
        /// removes Valor_iva to reach the base and tax amounts, and only after that is the final
        /// total written.
        /// </summary>
        private void ActualizaImportesFromPVP(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
        {
            // With the keep flag on and a total already present, the current Importe_total_linea
            // is reused as the starting amount instead of being recomputed from PVP. It is also
            // not overwritten at the end.
            if (this.Aux_no_tocar_importe_final && this.Importe_total_linea != null)
            {
                this.Importe_impuestos_incluidos = this.Importe_total_linea;
            }
            else
            {
                // Example: PVP 12.10 and Cantidad 10 give 121.00 at two amount decimals. A null
                // PVP or Cantidad leaves a null amount, which the next call treats as zero.
                this.Importe_impuestos_incluidos = ExtensoresDto.Extensores.Round(this.PVP * this.Cantidad, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            }
            this.ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp, this.Importe_impuestos_incluidos ?? decimal.Zero);
            this.GetPrecioAndImporteBrutoFromPVP(DivisaEty);
            // Mirrors the first test: the total is rewritten unless it was reused as the starting
            // amount. Example: 121.00 less Importe_dto1 12.10, with no other discounts and no
            // Importe_recargo or Importe_irpf, gives 108.90.
            if (!this.Aux_no_tocar_importe_final || this.Importe_total_linea == null)
            {
                this.Importe_total_linea = this.Importe_impuestos_incluidos
                    - (this.Importe_dto1 ?? decimal.Zero)
                    - (this.Importe_dto2 ?? decimal.Zero)
                    - (this.Imp_dto_pp ?? decimal.Zero)
                    - (this.Imp_dto_esp ?? decimal.Zero)
                    + (this.Importe_recargo ?? decimal.Zero)
                    - (this.Importe_irpf ?? decimal.Zero);
            }
        }

        /// <summary>
        /// Removes Valor_iva from PVP and from the discounted starting amount by dividing each by 1
        /// + Valor_iva / 100. Example: PVP 12.10 at Valor_iva 21 gives a price of 10.00, and a
        /// discounted amount of 108.90 gives Importe_base 90.00.
        /// </summary>
        private void GetPrecioAndImporteBrutoFromPVP(DivisasDto DivisaEty)
        {
            int num = 1;
            int num2 = 100;
            // A null Valor_iva is taken as 0 in the divisor. The null defaults for the rates are
            // stored on the line further down.
            decimal? precio = ExtensoresDto.Extensores.Round(this.PVP / (num + (this.Valor_iva ?? decimal.Zero) / num2), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_precio));
            // Precio_neto and Precio_bruto get the same derived price, so line discounts do not
            // show in the unit price on this path.
            this.Precio_neto = precio;
            this.Precio_bruto = precio;
            // Only the four discount amounts are removed here. Importe_recargo and Importe_irpf
            // are not part of the amount that contains Valor_iva.
            decimal? importeSinDtos = this.Importe_impuestos_incluidos
                - (this.Importe_dto1 ?? decimal.Zero)
                - (this.Importe_dto2 ?? decimal.Zero)
                - (this.Imp_dto_pp ?? decimal.Zero)
                - (this.Imp_dto_esp ?? decimal.Zero);
            decimal? importe = ExtensoresDto.Extensores.Round(importeSinDtos / (num + (this.Valor_iva ?? decimal.Zero) / num2), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            // On this path Importe_bruto, Importe_neto and Importe_base all hold the same
            // discounted amount. In the gross-price path, by contrast, Importe_bruto is the amount
            // before discounts.
            this.Importe_base = importe;
            this.Importe_neto = importe;
            this.Importe_bruto = importe;
            // The defaults must be stored before Importe_recargo and ActualizaIrpf run, because
            // lifted multiplication by a null rate would make those amounts null.
            if (this.Valor_iva == null)
            {
                this.Valor_iva = new decimal?(decimal.Zero);
            }
            if (this.Valor_irpf == null)
            {
                this.Valor_irpf = new decimal?(decimal.Zero);
            }
            if (this.Valor_recargo == null)
            {
                this.Valor_recargo = new decimal?(decimal.Zero);
            }
            // Importe_iva is taken as a difference rather than as a percentage, so Importe_base
            // plus Importe_iva equals the discounted starting amount with no rounding gap.
            // Example: 108.90 - 90.00 = 18.90.
            this.Importe_iva = importeSinDtos - this.Importe_base;
            // Example: Importe_base 90.00 with Valor_recargo 5.2 gives 4.68.
            this.Importe_recargo = ExtensoresDto.Extensores.Round(this.Importe_base * this.Valor_recargo / num2, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            ActualizaIrpf(DivisaEty);
        }

        /// <summary>
        /// Builds the line forward from Precio_bruto: gross amount, discounts, base, taxes, totals
        /// and finally PVP. It is public but does not default DivisaEty, so a direct caller must
        /// pass a non-null currency. The keep flag is not read, and Importe_total_linea is always
        /// rewritten.
        /// </summary>
        public void ActualizaImportesFromPrecioBruto(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
        {
            int num = 1;
            int num2 = 100;
            // Passed through TruncateDecimal to Decimales_precio places and written back, so the
            // stored price matches the one the amounts are computed from.
            this.Precio_bruto = ExtensoresDto.Extensores.TruncateDecimal(this.Precio_bruto, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_precio));
            this.Precio_neto = this.Precio_bruto;
            // Example: Precio_neto 10.00 and Cantidad 3 give Importe_bruto 30.00.
            this.Importe_bruto = ExtensoresDto.Extensores.Round(this.Precio_neto * this.Cantidad, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            // Here discounts and commissions are computed on the gross amount. The PVP path
            // instead computes them on the amount that includes Valor_iva.
            ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp, this.Importe_bruto ?? decimal.Zero);
            // Lifted subtraction: a null discount amount makes Importe_neto null, which then
            // carries through Importe_base and every tax amount. Example: 30.00 - 3.00 - 1.35 =
            // 25.65, with Importe_dto1 at 10 percent and Importe_dto2 at 5 percent chained.
            this.Importe_neto = this.Importe_bruto - this.Importe_dto1 - this.Importe_dto2;
            // Continuing the example, 25.65 less Imp_dto_esp 0.51 and Imp_dto_pp 0.75 gives
            // Importe_base 24.39.
            this.Importe_base = this.Importe_neto - this.Imp_dto_esp - this.Imp_dto_pp;
            // Runs before the totals because it sets Importe_iva, Importe_recargo and Importe_irpf
            // and stores zero for any null rate. The next three lines rely on both.
            ActualizaImportesImpuestos(DivisaEty);
            // Continuing the example, at Valor_iva 21 Importe_iva is 5.12 (24.39 * 0.21 = 5.1219),
            // so this amount is 29.51.
            this.Importe_impuestos_incluidos = this.Importe_base + this.Importe_iva;
            // No discount is subtracted here, since Importe_base already excludes all four.
            this.Importe_total_linea = this.Importe_impuestos_incluidos + this.Importe_recargo - this.Importe_irpf;
            // PVP is built from Precio_bruto, not from a discounted price, so it stays the
            // undiscounted unit price. Example: 10.00 at Valor_iva 21 gives 12.10.
            this.PVP = ExtensoresDto.Extensores.Round(this.Precio_bruto * (num + this.Valor_iva / num2), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_pvp));
        }

        /// <summary>
        /// Stores zero for any null rate, then computes Importe_iva and Importe_recargo as
        /// percentages of Importe_base, each rounded to the amount decimals, and leaves
        /// Importe_irpf to ActualizaIrpf. Example: base 90.00 at Valor_iva 21 and Valor_recargo 5.2
        /// gives 18.90 and 4.68.
        /// </summary>
        private void ActualizaImportesImpuestos(DivisasDto DivisaEty)
        {
            int num = 100;
            if (this.Valor_iva == null)
            {
                this.Valor_iva = new decimal?(decimal.Zero);
            }
            if (this.Valor_irpf == null)
            {
                this.Valor_irpf = new decimal?(decimal.Zero);
            }
            if (this.Valor_recargo == null)
            {
                this.Valor_recargo = new decimal?(decimal.Zero);
            }
            this.Importe_iva = ExtensoresDto.Extensores.Round(this.Importe_base * this.Valor_iva / num, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            this.Importe_recargo = ExtensoresDto.Extensores.Round(this.Importe_base * this.Valor_recargo / num, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
            // Called last because ActualizaIrpf may include Importe_iva in its base.
            ActualizaIrpf(DivisaEty);
        }

        /// <summary>
        /// Both callers set Importe_iva first, since the second formula reads it. Example:
        /// Importe_base 100.00, Importe_iva 21.00 and Valor_irpf 15 give 15.00 when Aplicacion_irpf
        /// is 1 and 18.15 for any other value.
        /// </summary>
        private void ActualizaIrpf(DivisasDto DivisaEty)
        {
            int num = 100;
            // The lifted comparison is false for null, so a null Aplicacion_irpf uses the
            // Importe_base plus Importe_iva formula.
            if ((int?)this.Aplicacion_irpf == 1)
            {
                this.Importe_irpf = ExtensoresDto.Extensores.Round(this.Importe_base * this.Valor_irpf / num, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
                return;
            }
            this.Importe_irpf = ExtensoresDto.Extensores.Round((this.Importe_base + this.Importe_iva) * this.Valor_irpf / num, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
        }

        /// <summary>
        /// Starts from importe and fills, in order, the five commission tiers, Importe_dto1,
        /// Importe_dto2, Imp_dto_esp and Imp_dto_pp. Each later discount uses what remains after
        /// the earlier ones. Example: importe 100 with Valor_dto1 10 and Valor_dto2 5 as
        /// percentages, Aplicacion_dto2 0, Dto_esp 2 and Dto_pp 3 gives 10.00, 4.50, 1.71 and 2.51.
        /// </summary>
        private void ActualizaImportesDescuentosYComisionesFromImporte(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, decimal importe)
        {
            decimal value = default(decimal);
            // Commissions are rounded to these decimals, while the discounts below go through
            // TruncateDecimal to the same number of places. Each tier writes back its value as
            // well as its amount, so a tier whose type is null ends with its Valor_comision set to
            // zero.
            int decimales = ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes);
            (Valor_comision1, Importe_comision1) = (CalcularTramoComision(Valor_comision1, Tipo_calculo_comisiones, Cantidad, importe, decimales));
            (Valor_comision2, Importe_comision2) = (CalcularTramoComision(Valor_comision2, Tipo_calculo_comision2, Cantidad, importe, decimales));
            (Valor_comision3, Importe_comision3) = (CalcularTramoComision(Valor_comision3, Tipo_calculo_comision3, Cantidad, importe, decimales));
            (Valor_comision4, Importe_comision4) = (CalcularTramoComision(Valor_comision4, Tipo_calculo_comision4, Cantidad, importe, decimales));
            (Valor_comision5, Importe_comision5) = (CalcularTramoComision(Valor_comision5, Tipo_calculo_comision5, Cantidad, importe, decimales));
            decimal? valor_dto = this.Valor_dto1;
            decimal value2 = default(decimal);
            // GetValueOrDefault turns a null Valor_dto1 into zero, so null and 0 both take the
            // else branch and give Importe_dto1 = 0.
            if (valor_dto.GetValueOrDefault() != value2)
            {
                // A missing type defaults to 1, the percentage case. The default is stored on the
                // line and raises PropertyChanged.
                if (this.Tipo_calculo_dto1 == null)
                {
                    this.Tipo_calculo_dto1 = new byte?(1);
                }
                if (this.Tipo_calculo_dto1 != null)
                {
                    // Case 0 uses the value as the amount, case 1 takes that percent of importe,
                    // and case 2 multiplies the value by Cantidad. Any other code leaves
                    // Importe_dto1 as it was before this call, and that older value is what goes
                    // through TruncateDecimal below.
                    switch (this.Tipo_calculo_dto1.GetValueOrDefault())
                    {
                        case 0:
                            this.Importe_dto1 = this.Valor_dto1;
                            break;
                        case 1:
                            // Example: importe 121.00 and Valor_dto1 10 give 12.10.
                            this.Importe_dto1 = importe * this.Valor_dto1 / 100m;
                            break;
                        case 2:
                            this.Importe_dto1 = this.Valor_dto1 * this.Cantidad;
                            break;
                    }
                }
                // Storing the raw result first and then the cut value can raise PropertyChanged
                // twice for Importe_dto1 in one call.
                this.Importe_dto1 = ExtensoresDto.Extensores.TruncateDecimal(this.Importe_dto1, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
            }
            else
            {
                value = default(decimal);
                this.Importe_dto1 = new decimal?(value);
            }
            decimal? valor_dto2 = this.Valor_dto2;
            decimal value3 = default(decimal);
            if (valor_dto2.GetValueOrDefault() != value3)
            {
                if (this.Tipo_calculo_dto2 == null)
                {
                    this.Tipo_calculo_dto2 = new byte?(1);
                }
                if (this.Tipo_calculo_dto2 != null)
                {
                    switch (this.Tipo_calculo_dto2.GetValueOrDefault())
                    {
                        case 0:
                            this.Importe_dto2 = this.Valor_dto2;
                            break;
                        case 1:
                            {
                                byte? aplicacion_dto = this.Aplicacion_dto2;
                                int num = 0;
                                // With Aplicacion_dto2 0 the discounts chain: importe 100,
                                // Importe_dto1 10 and Valor_dto2 5 give (100 - 10) * 5 / 100 =
                                // 4.50. Null or any other value applies 5 percent to the full 100,
                                // giving 5.00.
                                if (aplicacion_dto.GetValueOrDefault() == num & aplicacion_dto != null)
                                {
                                    this.Importe_dto2 = (importe - this.Importe_dto1) * this.Valor_dto2 / 100m;
                                }
                                else
                                {
                                    this.Importe_dto2 = importe * this.Valor_dto2 / 100m;
                                }
                                break;
                            }
                        case 2:
                            this.Importe_dto2 = this.Valor_dto2 * this.Cantidad;
                            break;
                    }
                }
                this.Importe_dto2 = ExtensoresDto.Extensores.TruncateDecimal(this.Importe_dto2, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
            }
            else
            {
                value = default(decimal);
                this.Importe_dto2 = new decimal?(value);
            }
            // num3 is the amount left after both line discounts. Imp_dto_esp is taken from it, and
            // Imp_dto_pp from what is left after that.
            decimal? num2 = importe - this.Importe_dto1;
            decimal? num3 = num2 - this.Importe_dto2;
            // A null Dto_esp stores 0, and a Dto_esp of zero also gives 0 through the formula.
            if (Dto_esp != null)
            {
                this.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(num3 * Dto_esp / 100m, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
            }
            else
            {
                this.Imp_dto_esp = 0m;
            }
            // Example: 85.50 less Imp_dto_esp 1.71 leaves 83.79, the base for Imp_dto_pp.
            decimal? num4 = ExtensoresDto.Extensores.TruncateDecimal(num3 - this.Imp_dto_esp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
            if (Dto_pp != null)
            {
                // Example: 3 percent of 83.79 is 2.5137, stored as 2.51 at two amount decimals.
                this.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(num4 * Dto_pp / 100m, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
            }
            else
            {
                this.Imp_dto_pp = 0m;
            }
        }

        /// <summary>
        /// Recomputes both weights as the article's unit weights times Cantidad, or clears both to
        /// null. The Codigo check keeps weights from an ArticuloEty that no longer matches
        /// Fk_articulo off the line. Example: Peso_neto 0.75 and Cantidad 4 give 3.00.
        /// </summary>
        public void RefrescaPesosLinea()
        {
            if (this.ArticuloEty != null && this.ArticuloEty.Codigo == this.Fk_articulo)
            {
                decimal? num = this.Cantidad;
                if (num != null)
                {
                    // Lifted multiplication: a null article weight gives a null line weight even
                    // when Cantidad is set.
                    this.Peso_neto = this.ArticuloEty.Peso_neto * this.Cantidad;
                    this.Peso_bruto = this.ArticuloEty.Peso_bruto * this.Cantidad;
                    return;
                }
            }
            this.Peso_bruto = null;
            this.Peso_neto = null;
        }

        /// <summary>
        /// Rebuilds Docs_lineas_impuestos from Articulos_impuestosEty and sums their totals into
        /// Importe_otros_impuestos. The collection is cleared and the total set to zero first, so a
        /// line without ArticuloEty or Articulos_impuestosEty ends with no extra taxes rather than
        /// old ones.
        /// </summary>
        public void ActualizaOtrosImpuestos()
        {
            int num = 100;
            this.Docs_lineas_impuestos.Clear();
            decimal valor_otros_impuestos = default(decimal);
            this.Importe_otros_impuestos = new decimal?(valor_otros_impuestos);
            if (this.ArticuloEty == null || this.Articulos_impuestosEty == null)
            {
                return;
            }
            foreach (Articulos_impuestosDM Imp in this.Articulos_impuestosEty)
            {
                // The collection was just cleared, so this lookup only finds entries made earlier
                // in this loop. Two article taxes with the same Codigo_impuesto share one entry,
                // which keeps the later one's figures while both totals are added.
                Doc_lineas_impuestosDM doc_lineas_impuestosDM = this.Docs_lineas_impuestos.FirstOrDefault((Doc_lineas_impuestosDM x) => x.Codigo_impuesto == Imp.Codigo_impuesto);
                if (doc_lineas_impuestosDM == null)
                {
                    // A new entry gets a fresh Guid and points to this line's Id.
                    doc_lineas_impuestosDM = new Doc_lineas_impuestosDM
                    {
                        Id = Guid.NewGuid(),
                        fk_Id_linea = this.Id,
                        Codigo_impuesto = Imp.Codigo_impuesto,
                        ImpuestoEty = Imp.ImpuestoEty
                    };
                    this.Docs_lineas_impuestos.Add(doc_lineas_impuestosDM);
                }
                doc_lineas_impuestosDM.Codigo_iva = Imp.ImpuestoEty?.Codigo_iva;
                // The entry's Valor_iva comes from Pc_iva of the tax's IvaEty through
                // ValidaDecimal, or is zero when there is no IvaEty.
                doc_lineas_impuestosDM.Valor_iva = (Imp.ImpuestoEty?.IvaEty != null) ? ExtensoresDto.Extensores.ValidaDecimal(Imp.ImpuestoEty.IvaEty.Pc_iva) : new decimal?(valor_otros_impuestos);
                doc_lineas_impuestosDM.Tipo_valor = Imp.ImpuestoEty?.Tipo_valor;
                ImpuestosDM impuestosDM = Imp.ImpuestoEty;
                // With no ImpuestoEty, Valor_impuesto is null. That makes the entry's amounts null
                // and, through lifted addition, Importe_otros_impuestos null for the rest of the
                // loop.
                doc_lineas_impuestosDM.Valor_impuesto = (impuestosDM != null) ? ExtensoresDto.Extensores.ValidaDecimal(impuestosDM.Valor_impuesto) : default(decimal?);
                // Example: Unidades 2 and Cantidad 6 give 12. With Valor_impuesto 0.50 the entry
                // base is 6.00, Importe_iva at 21 is 1.26 and Importe_total is 7.26. None of these
                // amounts is rounded.
                doc_lineas_impuestosDM.Cantidad = ExtensoresDto.Extensores.Valida(Imp.Unidades) * this.Cantidad;
                doc_lineas_impuestosDM.Importe_base = doc_lineas_impuestosDM.Cantidad * doc_lineas_impuestosDM.Valor_impuesto;
                doc_lineas_impuestosDM.Importe_iva = doc_lineas_impuestosDM.Importe_base * doc_lineas_impuestosDM.Valor_iva / num;
                doc_lineas_impuestosDM.Importe_total = doc_lineas_impuestosDM.Importe_base + doc_lineas_impuestosDM.Importe_iva;
                this.Importe_otros_impuestos = this.Importe_otros_impuestos + doc_lineas_impuestosDM.Importe_total;
            }
        }

        /// <summary>
        /// Returns the pair (value to keep, commission amount) for one tier. A null type clears
        /// both to zero, and a null or non-positive value is returned unchanged with a zero amount.
        /// Otherwise Importe uses the value as the amount, Porcentaje takes that percent of
        /// importeBase, and ImportePorUnidad multiplies the value by cantidad, both rounded to
        /// decimales; any other type gives zero. Example: 3 percent of 250.00 is 7.50, and 0.20 per
        /// unit over 15 units is 3.00.
        /// </summary>
        private static (decimal?, decimal?) CalcularTramoComision(decimal? valor, byte? tipo, decimal? cantidad, decimal importeBase, int decimales)
        {
            // iva only holds the divisor 100 for the percentage case.
            int iva = 100;
            decimal? importeComision = decimal.Zero;

            if (tipo == null)
                return (decimal.Zero, decimal.Zero);

            if (valor == null || valor <= decimal.Zero)
                return (valor, decimal.Zero);

            switch ((TipoComisionEnum)tipo.Value)
            {
                case TipoComisionEnum.Importe:
                    importeComision = valor;
                    break;
                case TipoComisionEnum.Porcentaje:
                    importeComision = ExtensoresDto.Extensores.Round(importeBase * valor / iva, decimales);
                    break;
                case TipoComisionEnum.ImportePorUnidad:
                    // A null cantidad makes this amount null.
                    importeComision = ExtensoresDto.Extensores.Round(valor * cantidad, decimales);
                    break;
                default:
                    importeComision = decimal.Zero;
                    break;
            }

            return (valor, importeComision);
        }
    }
}
