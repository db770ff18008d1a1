/*
 * DocDM is a bindable version of the DocDto document header: every scalar property raises
 * PropertyChanged when its value actually changes, and the child collections are held as
 * ObservableCollection instances. Docs_lineas is the source data; ActualizaTotalesIvasImpuestos
 * rebuilds the per-VAT-code summary in Docs_ivas from it, and ActualizaTotalesOtrosImpuestos
 * rebuilds the per-tax summary in Docs_impuestos from each line's own tax list. Both rebuilds end
 * in ActualizaTotalesFactura, which derives Total_factura and Total_cobrar_pagar from those two
 * summaries. Line amounts should be refreshed with ActualizaImportesLineas before the summaries
 * are rebuilt, because the summaries only read amounts already stored on the lines. DivisaEty
 * supplies the number of decimals used throughout, and a two-decimal fallback is created when it
 * is missing.
 */
using ExtensoresDto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public partial class DocDM : DocDto, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the child collections. The constructor and the setters only ever
        /// store an ObservableCollection here, so views bound to these properties see item
        /// additions and removals as they happen.
        /// </summary>
        private ICollection<Doc_lineasDM> _Docs_lineas;
        private ICollection<Doc_ivasDM> _Docs_ivas;
        private ICollection<Doc_impuestosDM> _Docs_impuestos;
        private ICollection<Doc_vencimientosDM> _Docs_vencimientos;
        private ICollection<Doc_FormasPagoDM> _Docs_formaspago;
        /// <summary>
        /// Holds the compact entries of related advanced invoices. It follows the same wrapping
        /// rules as the other collections, but no calculation in this class reads it.
        /// </summary>
        private ICollection<FacturaMinificadaDM> _Docs_ListFacturasAvanzadas;

        /// <summary>
        /// Starts every child collection empty instead of null, so the totals and LINQ queries
        /// below can run on a new document without any null checks.
        /// </summary>
        public DocDM()
        {
            _Docs_lineas = new System.Collections.ObjectModel.ObservableCollection<Doc_lineasDM>();
            _Docs_ivas = new System.Collections.ObjectModel.ObservableCollection<Doc_ivasDM>();
            _Docs_impuestos = new System.Collections.ObjectModel.ObservableCollection<Doc_impuestosDM>();
            _Docs_vencimientos = new System.Collections.ObjectModel.ObservableCollection<Doc_vencimientosDM>();
            _Docs_formaspago = new System.Collections.ObjectModel.ObservableCollection<Doc_FormasPagoDM>();
            _Docs_ListFacturasAvanzadas = new System.Collections.ObjectModel.ObservableCollection<FacturaMinificadaDM>();
        }
        /// <summary>
        /// An ObservableCollection that is passed in is stored as the same instance, so the caller
        /// and this document share it and later edits by either side are visible to both. Any other
        /// collection is copied once, and later changes to the caller's list are not seen here.
        /// </summary>
        private static System.Collections.ObjectModel.ObservableCollection<T> AsObs<T>(ICollection<T> value)
        {
            // Si ya es la misma instancia, úsala
            if (value is System.Collections.ObjectModel.ObservableCollection<T> oc)
                return oc;

            // Copia defensiva si te pasan otra colección (o null)
            return new System.Collections.ObjectModel.ObservableCollection<T>(value ?? Enumerable.Empty<T>());
        }
        /// <summary>
        /// Holds the document lines. This is the only input that the VAT summary, the other-tax
        /// summary and the weight totals are computed from.
        /// </summary>
        public virtual ICollection<Doc_lineasDM> Docs_lineas
        {
            get => _Docs_lineas;
            // Assigning null leaves an empty collection rather than null. Assigning a plain List
            // stores a copy, so items added to that List afterwards do not appear in the document.
            set
            {
                // Only reference identity is checked. Assigning the same ObservableCollection
                // again does nothing, but assigning the same non-observable list twice makes a new
                // copy and raises a notification each time.
                if (!ReferenceEquals(_Docs_lineas, value))
                {
                    // The wrap happens before the notification is raised, so handlers that read
                    // the property already get the observable instance.
                    _Docs_lineas = AsObs(value);
                    OnPropertyChanged(nameof(Docs_lineas));
                }
            }
        }

        /// <summary>
        /// Derived per VAT code. ActualizaTotalesIvasImpuestos clears and refills it, so rows added
        /// here by hand are replaced on the next recalculation.
        /// </summary>
        public virtual ICollection<Doc_ivasDM> Docs_ivas
        {
            get => _Docs_ivas;
            set
            {
                if (!ReferenceEquals(_Docs_ivas, value))
                {
                    _Docs_ivas = AsObs(value);
                    OnPropertyChanged(nameof(Docs_ivas));
                }
            }
        }

        /// <summary>
        /// Derived per tax code by ActualizaTotalesOtrosImpuestos, which clears it before
        /// regrouping the line taxes. Only rows flagged Repercutir_total_documento count toward
        /// Total_factura.
        /// </summary>
        public virtual ICollection<Doc_impuestosDM> Docs_impuestos
        {
            get => _Docs_impuestos;
            set
            {
                if (!ReferenceEquals(_Docs_impuestos, value))
                {
                    _Docs_impuestos = AsObs(value);
                    OnPropertyChanged(nameof(Docs_impuestos));
                }
            }
        }

        public virtual ICollection<Doc_vencimientosDM> Docs_vencimientos
        {
            get => _Docs_vencimientos;
            set
            {
                if (!ReferenceEquals(_Docs_vencimientos, value))
                {
                    _Docs_vencimientos = AsObs(value);
                    OnPropertyChanged(nameof(Docs_vencimientos));
                }
            }
        }

        public virtual ICollection<Doc_FormasPagoDM> Docs_formaspago
        {
            get => _Docs_formaspago;
            set
            {
                if (!ReferenceEquals(_Docs_formaspago, value))
                {
                    _Docs_formaspago = AsObs(value);
                    OnPropertyChanged(nameof(Docs_formaspago));
                }
            }
        }

        /// <summary>
        /// Same replace-and-notify behaviour as the other collection properties.
        /// </summary>
        public virtual ICollection<FacturaMinificadaDM> Docs_ListFacturasAvanzadas
        {
            get => _Docs_ListFacturasAvanzadas;
            set
            {
                if (!ReferenceEquals(_Docs_ListFacturasAvanzadas, value))
                {
                    _Docs_ListFacturasAvanzadas = AsObs(value);
                    OnPropertyChanged(nameof(Docs_ListFacturasAvanzadas));
                }
            }
        }
        /// <summary>
        /// Currency settings used for rounding. It is a plain auto-property that raises no
        /// notification, and ActualizaTotalesIvasImpuestos fills it with a default when it is null.
        /// </summary>
        public DivisasDto DivisaEty { get; set; }

        /// <summary>
        /// Each read recomputes the sum over Docs_ivas. Sum over nullable decimals skips null
        /// values and returns 0 for an empty collection, so the result is never null. These
        /// properties have no setter and raise no notification of their own;
        /// ActualizaTotalesFactura announces them by name.
        /// </summary>
        public decimal? Total_base => Docs_ivas.Sum(v => v.Importe_base);
        public decimal? Total_irpf => Docs_ivas.Sum(v => v.Importe_irpf);
        public decimal? Total_recargo => Docs_ivas.Sum(v => v.Importe_recargo);
        public decimal? Total_iva => Docs_ivas.Sum(v => v.Importe_iva);

        /// <summary>
        /// Adds up every tax row, including those whose Repercutir_total_documento is false. This
        /// means the value can differ from the share of taxes that ActualizaTotalesFactura adds
        /// into Total_factura.
        /// </summary>
        public decimal? Total_impuestos => Docs_impuestos.Sum(v => v.Importe_total);


        /// <summary>
        /// Raised by every overridden setter, by the collection setters and by the recalculation
        /// methods.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each call site passes an explicit name, so the CallerMemberName default only matters
        /// when the method is called without an argument from inside a property.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Every override below follows the same pattern: compare with the base value, store the
        /// new value, then notify. Assigning an equal value therefore raises nothing, and nullable
        /// comparisons are lifted, so assigning null to a property that is already null is also
        /// silent.
        /// </summary>
        public override bool Aux_no_validar_ropo
        {
            get => base.Aux_no_validar_ropo;
            set { if (base.Aux_no_validar_ropo != value) { base.Aux_no_validar_ropo = value; OnPropertyChanged(nameof(Aux_no_validar_ropo)); } }
        }

        public override Guid? Aux_Id_temporal
        {
            get => base.Aux_Id_temporal;
            set { if (base.Aux_Id_temporal != value) { base.Aux_Id_temporal = value; OnPropertyChanged(nameof(Aux_Id_temporal)); } }
        }

        public override bool MODIFICACION
        {
            get => base.MODIFICACION;
            set { if (base.MODIFICACION != value) { base.MODIFICACION = value; OnPropertyChanged(nameof(MODIFICACION)); } }
        }

        /// <summary>
        /// Compared as an enum value, so a notification fires only when the document type really
        /// changes.
        /// </summary>
        public override TipoDoc Tipo
        {
            get => base.Tipo;
            set { if (base.Tipo != value) { base.Tipo = value; OnPropertyChanged(nameof(Tipo)); } }
        }

        /// <summary>
        /// Serie and Numero are copied into each Docs_ivas and Docs_impuestos row when that row is
        /// created. Changing them afterwards does not update existing rows until the summaries are
        /// rebuilt.
        /// </summary>
        public override string Serie
        {
            get => base.Serie;
            set { if (base.Serie != value) { base.Serie = value; OnPropertyChanged(nameof(Serie)); } }
        }

        /// <summary>
        /// Copied into new summary rows together with Serie.
        /// </summary>
        public override long Numero
        {
            get => base.Numero;
            set { if (base.Numero != value) { base.Numero = value; OnPropertyChanged(nameof(Numero)); } }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a local time with a
        /// UTC value that has the same ticks therefore raises no notification.
        /// </summary>
        public override DateTime Fecha_hora
        {
            get => base.Fecha_hora;
            set { if (base.Fecha_hora != value) { base.Fecha_hora = value; OnPropertyChanged(nameof(Fecha_hora)); } }
        }

        public override DateTime? Fecha_hora_real
        {
            get => base.Fecha_hora_real;
            set { if (base.Fecha_hora_real != value) { base.Fecha_hora_real = value; OnPropertyChanged(nameof(Fecha_hora_real)); } }
        }

        public override string Codigo_persona
        {
            get => base.Codigo_persona;
            set { if (base.Codigo_persona != value) { base.Codigo_persona = value; OnPropertyChanged(nameof(Codigo_persona)); } }
        }

        public override short? Divisa
        {
            get => base.Divisa;
            set { if (base.Divisa != value) { base.Divisa = value; OnPropertyChanged(nameof(Divisa)); } }
        }

        public override int? Forma_pago
        {
            get => base.Forma_pago;
            set { if (base.Forma_pago != value) { base.Forma_pago = value; OnPropertyChanged(nameof(Forma_pago)); } }
        }

        public override int? Forma_envio
        {
            get => base.Forma_envio;
            set { if (base.Forma_envio != value) { base.Forma_envio = value; OnPropertyChanged(nameof(Forma_envio)); } }
        }

        public override byte? Dia_pago1
        {
            get => base.Dia_pago1;
            set { if (base.Dia_pago1 != value) { base.Dia_pago1 = value; OnPropertyChanged(nameof(Dia_pago1)); } }
        }

        public override byte? Dia_pago2
        {
            get => base.Dia_pago2;
            set { if (base.Dia_pago2 != value) { base.Dia_pago2 = value; OnPropertyChanged(nameof(Dia_pago2)); } }
        }

        public override byte? Dia_pago3
        {
            get => base.Dia_pago3;
            set { if (base.Dia_pago3 != value) { base.Dia_pago3 = value; OnPropertyChanged(nameof(Dia_pago3)); } }
        }

        public override string Codigo_transportista
        {
            get => base.Codigo_transportista;
            set { if (base.Codigo_transportista != value) { base.Codigo_transportista = value; OnPropertyChanged(nameof(Codigo_transportista)); } }
        }

        public override string Matricula
        {
            get => base.Matricula;
            set { if (base.Matricula != value) { base.Matricula = value; OnPropertyChanged(nameof(Matricula)); } }
        }

        public override string Representante1
        {
            get => base.Representante1;
            set { if (base.Representante1 != value) { base.Representante1 = value; OnPropertyChanged(nameof(Representante1)); } }
        }

        public override string Representante2
        {
            get => base.Representante2;
            set { if (base.Representante2 != value) { base.Representante2 = value; OnPropertyChanged(nameof(Representante2)); } }
        }

        public override string Representante3
        {
            get => base.Representante3;
            set { if (base.Representante3 != value) { base.Representante3 = value; OnPropertyChanged(nameof(Representante3)); } }
        }

        public override string Representante4
        {
            get => base.Representante4;
            set { if (base.Representante4 != value) { base.Representante4 = value; OnPropertyChanged(nameof(Representante4)); } }
        }

        public override string Representante5
        {
            get => base.Representante5;
            set { if (base.Representante5 != value) { base.Representante5 = value; OnPropertyChanged(nameof(Representante5)); } }
        }

        /// <summary>
        /// Percentage of prompt-payment discount. It is applied after Dto_esp, on the amount left
        /// over once the Dto_esp discount is taken off. Setting it recomputes nothing;
        /// ActualizaImportesLineas and the summary methods must be called again.
        /// </summary>
        public override decimal? Dto_pp
        {
            get => base.Dto_pp;
            set { if (base.Dto_pp != value) { base.Dto_pp = value; OnPropertyChanged(nameof(Dto_pp)); } }
        }

        /// <summary>
        /// Percentage of the special discount, applied first in all three branches of
        /// ActualizaTotalesIvasImpuestos. Decimal equality ignores scale, so changing 10 to 10.00
        /// raises no notification.
        /// </summary>
        public override decimal? Dto_esp
        {
            get => base.Dto_esp;
            set { if (base.Dto_esp != value) { base.Dto_esp = value; OnPropertyChanged(nameof(Dto_esp)); } }
        }

        public override string Su_referencia
        {
            get => base.Su_referencia;
            set { if (base.Su_referencia != value) { base.Su_referencia = value; OnPropertyChanged(nameof(Su_referencia)); } }
        }

        public override string Notas_internas
        {
            get => base.Notas_internas;
            set { if (base.Notas_internas != value) { base.Notas_internas = value; OnPropertyChanged(nameof(Notas_internas)); } }
        }

        public override string Notas_factura
        {
            get => base.Notas_factura;
            set { if (base.Notas_factura != value) { base.Notas_factura = value; OnPropertyChanged(nameof(Notas_factura)); } }
        }

        /// <summary>
        /// For an array the != check compares references. Assigning a new array with identical
        /// bytes still stores it and raises a notification.
        /// </summary>
        public override byte[] Bloqueo
        {
            get => base.Bloqueo;
            set { if (base.Bloqueo != value) { base.Bloqueo = value; OnPropertyChanged(nameof(Bloqueo)); } }
        }

        public override string Porte
        {
            get => base.Porte;
            set { if (base.Porte != value) { base.Porte = value; OnPropertyChanged(nameof(Porte)); } }
        }

        public override bool Ivas_modificados
        {
            get => base.Ivas_modificados;
            set { if (base.Ivas_modificados != value) { base.Ivas_modificados = value; OnPropertyChanged(nameof(Ivas_modificados)); } }
        }

        public override bool Impuestos_modificados
        {
            get => base.Impuestos_modificados;
            set { if (base.Impuestos_modificados != value) { base.Impuestos_modificados = value; OnPropertyChanged(nameof(Impuestos_modificados)); } }
        }

        /// <summary>
        /// Written by ActualizaTotalesFactura: first set to 0, then increased twice. Each step that
        /// changes the value raises its own notification, so up to three events fire for one
        /// recalculation.
        /// </summary>
        public override decimal? Total_factura
        {
            get => base.Total_factura;
            set { if (base.Total_factura != value) { base.Total_factura = value; OnPropertyChanged(nameof(Total_factura)); } }
        }

        /// <summary>
        /// Derived only in ActualizaTotalesFactura as Total_factura minus
        /// Importe_entregado_a_cuenta. Editing either of those properties alone does not refresh
        /// this value.
        /// </summary>
        public override decimal? Total_cobrar_pagar
        {
            get => base.Total_cobrar_pagar;
            set { if (base.Total_cobrar_pagar != value) { base.Total_cobrar_pagar = value; OnPropertyChanged(nameof(Total_cobrar_pagar)); } }
        }

        public override Guid? Codigo_direccion_fiscal
        {
            get => base.Codigo_direccion_fiscal;
            set { if (base.Codigo_direccion_fiscal != value) { base.Codigo_direccion_fiscal = value; OnPropertyChanged(nameof(Codigo_direccion_fiscal)); } }
        }

        public override Guid? Codigo_direccion_envio
        {
            get => base.Codigo_direccion_envio;
            set { if (base.Codigo_direccion_envio != value) { base.Codigo_direccion_envio = value; OnPropertyChanged(nameof(Codigo_direccion_envio)); } }
        }

        public override DateTime? Ultima_fecha_impresion
        {
            get => base.Ultima_fecha_impresion;
            set { if (base.Ultima_fecha_impresion != value) { base.Ultima_fecha_impresion = value; OnPropertyChanged(nameof(Ultima_fecha_impresion)); } }
        }

        public override int Fk_centro
        {
            get => base.Fk_centro;
            set { if (base.Fk_centro != value) { base.Fk_centro = value; OnPropertyChanged(nameof(Fk_centro)); } }
        }

        public override string Dev_serie
        {
            get => base.Dev_serie;
            set { if (base.Dev_serie != value) { base.Dev_serie = value; OnPropertyChanged(nameof(Dev_serie)); } }
        }

        public override string Dev_numero
        {
            get => base.Dev_numero;
            set { if (base.Dev_numero != value) { base.Dev_numero = value; OnPropertyChanged(nameof(Dev_numero)); } }
        }

        public override string Dev_descripcion
        {
            get => base.Dev_descripcion;
            set { if (base.Dev_descripcion != value) { base.Dev_descripcion = value; OnPropertyChanged(nameof(Dev_descripcion)); } }
        }

        public override short? Fk_mot_devolucion
        {
            get => base.Fk_mot_devolucion;
            set { if (base.Fk_mot_devolucion != value) { base.Fk_mot_devolucion = value; OnPropertyChanged(nameof(Fk_mot_devolucion)); } }
        }

        public override DateTime? Fecha_cierre_inv
        {
            get => base.Fecha_cierre_inv;
            set { if (base.Fecha_cierre_inv != value) { base.Fecha_cierre_inv = value; OnPropertyChanged(nameof(Fecha_cierre_inv)); } }
        }

        public override Guid? Fk_hoja_carga_cabecera
        {
            get => base.Fk_hoja_carga_cabecera;
            set { if (base.Fk_hoja_carga_cabecera != value) { base.Fk_hoja_carga_cabecera = value; OnPropertyChanged(nameof(Fk_hoja_carga_cabecera)); } }
        }

        /// <summary>
        /// Also the key that identifies the document; the summary rows get their own new Guid in Id
        /// when they are created.
        /// </summary>
        public override Guid Id
        {
            get => base.Id;
            set { if (base.Id != value) { base.Id = value; OnPropertyChanged(nameof(Id)); } }
        }

        public override string Cae
        {
            get => base.Cae;
            set { if (base.Cae != value) { base.Cae = value; OnPropertyChanged(nameof(Cae)); } }
        }

        public override string Usuario_creacion
        {
            get => base.Usuario_creacion;
            set { if (base.Usuario_creacion != value) { base.Usuario_creacion = value; OnPropertyChanged(nameof(Usuario_creacion)); } }
        }

        public override string Usuario_modificacion
        {
            get => base.Usuario_modificacion;
            set { if (base.Usuario_modificacion != value) { base.Usuario_modificacion = value; OnPropertyChanged(nameof(Usuario_modificacion)); } }
        }

        public override DateTime? Fecha_creacion
        {
            get => base.Fecha_creacion;
            set { if (base.Fecha_creacion != value) { base.Fecha_creacion = value; OnPropertyChanged(nameof(Fecha_creacion)); } }
        }

        public override string Fk_incoterm
        {
            get => base.Fk_incoterm;
            set { if (base.Fk_incoterm != value) { base.Fk_incoterm = value; OnPropertyChanged(nameof(Fk_incoterm)); } }
        }

        /// <summary>
        /// Peso_bruto and Peso_neto are overwritten by RefrescaPesosTotal with the sum of the
        /// lines, so values set by hand last only until the next refresh.
        /// </summary>
        public override decimal? Peso_bruto
        {
            get => base.Peso_bruto;
            set { if (base.Peso_bruto != value) { base.Peso_bruto = value; OnPropertyChanged(nameof(Peso_bruto)); } }
        }

        public override decimal? Peso_neto
        {
            get => base.Peso_neto;
            set { if (base.Peso_neto != value) { base.Peso_neto = value; OnPropertyChanged(nameof(Peso_neto)); } }
        }

        public override bool? Validado
        {
            get => base.Validado;
            set { if (base.Validado != value) { base.Validado = value; OnPropertyChanged(nameof(Validado)); } }
        }

        public override string Fk_destinatario
        {
            get => base.Fk_destinatario;
            set { if (base.Fk_destinatario != value) { base.Fk_destinatario = value; OnPropertyChanged(nameof(Fk_destinatario)); } }
        }

        public override Guid? Fk_direccion_destinatario
        {
            get => base.Fk_direccion_destinatario;
            set { if (base.Fk_direccion_destinatario != value) { base.Fk_direccion_destinatario = value; OnPropertyChanged(nameof(Fk_direccion_destinatario)); } }
        }

        public override string Cae_destinatario
        {
            get => base.Cae_destinatario;
            set { if (base.Cae_destinatario != value) { base.Cae_destinatario = value; OnPropertyChanged(nameof(Cae_destinatario)); } }
        }

        public override byte? Tarifa
        {
            get => base.Tarifa;
            set { if (base.Tarifa != value) { base.Tarifa = value; OnPropertyChanged(nameof(Tarifa)); } }
        }

        public override string Fk_cuenta_banco_empresa
        {
            get => base.Fk_cuenta_banco_empresa;
            set { if (base.Fk_cuenta_banco_empresa != value) { base.Fk_cuenta_banco_empresa = value; OnPropertyChanged(nameof(Fk_cuenta_banco_empresa)); } }
        }

        public override string Fk_cc_contrapartida
        {
            get => base.Fk_cc_contrapartida;
            set { if (base.Fk_cc_contrapartida != value) { base.Fk_cc_contrapartida = value; OnPropertyChanged(nameof(Fk_cc_contrapartida)); } }
        }

        /// <summary>
        /// Subtracted from Total_factura to give Total_cobrar_pagar. For example, a total of 1000
        /// with 250 already paid leaves 750.
        /// </summary>
        public override decimal? Importe_entregado_a_cuenta
        {
            get => base.Importe_entregado_a_cuenta;
            set { if (base.Importe_entregado_a_cuenta != value) { base.Importe_entregado_a_cuenta = value; OnPropertyChanged(nameof(Importe_entregado_a_cuenta)); } }
        }

        public override byte Estado_facturacion
        {
            get => base.Estado_facturacion;
            set { if (base.Estado_facturacion != value) { base.Estado_facturacion = value; OnPropertyChanged(nameof(Estado_facturacion)); } }
        }

        public override bool? Valorado
        {
            get => base.Valorado;
            set { if (base.Valorado != value) { base.Valorado = value; OnPropertyChanged(nameof(Valorado)); } }
        }

        public override byte? Destino_salida_aceite
        {
            get => base.Destino_salida_aceite;
            set { if (base.Destino_salida_aceite != value) { base.Destino_salida_aceite = value; OnPropertyChanged(nameof(Destino_salida_aceite)); } }
        }

        public override byte? Origen_aceite
        {
            get => base.Origen_aceite;
            set { if (base.Origen_aceite != value) { base.Origen_aceite = value; OnPropertyChanged(nameof(Origen_aceite)); } }
        }

        /// <summary>
        /// Chooses the VAT-included branch or the net-price branch in
        /// ActualizaTotalesIvasImpuestos, and it is also passed to every line in
        /// ActualizaImportesLineas.
        /// </summary>
        public override bool Tarifa_iva_incluido
        {
            get => base.Tarifa_iva_incluido;
            set { if (base.Tarifa_iva_incluido != value) { base.Tarifa_iva_incluido = value; OnPropertyChanged(nameof(Tarifa_iva_incluido)); } }
        }

        public override DateTime? Fecha_consolidacion_inventario
        {
            get => base.Fecha_consolidacion_inventario;
            set { if (base.Fecha_consolidacion_inventario != value) { base.Fecha_consolidacion_inventario = value; OnPropertyChanged(nameof(Fecha_consolidacion_inventario)); } }
        }

        public override string Horario_entrega
        {
            get => base.Horario_entrega;
            set { if (base.Horario_entrega != value) { base.Horario_entrega = value; OnPropertyChanged(nameof(Horario_entrega)); } }
        }

        public override DateTime? Fecha_recogida
        {
            get => base.Fecha_recogida;
            set { if (base.Fecha_recogida != value) { base.Fecha_recogida = value; OnPropertyChanged(nameof(Fecha_recogida)); } }
        }

        public override DateTime? Fecha_limite_entrega
        {
            get => base.Fecha_limite_entrega;
            set { if (base.Fecha_limite_entrega != value) { base.Fecha_limite_entrega = value; OnPropertyChanged(nameof(Fecha_limite_entrega)); } }
        }

        public override DateTime? Fecha_entrega_concreta
        {
            get => base.Fecha_entrega_concreta;
            set { if (base.Fecha_entrega_concreta != value) { base.Fecha_entrega_concreta = value; OnPropertyChanged(nameof(Fecha_entrega_concreta)); } }
        }

        public override int? Dias_entrega
        {
            get => base.Dias_entrega;
            set { if (base.Dias_entrega != value) { base.Dias_entrega = value; OnPropertyChanged(nameof(Dias_entrega)); } }
        }

        public override int? Fk_empresa
        {
            get => base.Fk_empresa;
            set { if (base.Fk_empresa != value) { base.Fk_empresa = value; OnPropertyChanged(nameof(Fk_empresa)); } }
        }

        public override string Desc_incoterm_extension
        {
            get => base.Desc_incoterm_extension;
            set { if (base.Desc_incoterm_extension != value) { base.Desc_incoterm_extension = value; OnPropertyChanged(nameof(Desc_incoterm_extension)); } }
        }

        public override string Contenedores
        {
            get => base.Contenedores;
            set { if (base.Contenedores != value) { base.Contenedores = value; OnPropertyChanged(nameof(Contenedores)); } }
        }

        public override string Precintos
        {
            get => base.Precintos;
            set { if (base.Precintos != value) { base.Precintos = value; OnPropertyChanged(nameof(Precintos)); } }
        }

        public override int? Total_pales
        {
            get => base.Total_pales;
            set { if (base.Total_pales != value) { base.Total_pales = value; OnPropertyChanged(nameof(Total_pales)); } }
        }

        public override int? Total_bultos
        {
            get => base.Total_bultos;
            set { if (base.Total_bultos != value) { base.Total_bultos = value; OnPropertyChanged(nameof(Total_bultos)); } }
        }

        public override decimal? Total_cantidad
        {
            get => base.Total_cantidad;
            set { if (base.Total_cantidad != value) { base.Total_cantidad = value; OnPropertyChanged(nameof(Total_cantidad)); } }
        }

        public override string num_carnet_aplicador
        {
            get => base.num_carnet_aplicador;
            set { if (base.num_carnet_aplicador != value) { base.num_carnet_aplicador = value; OnPropertyChanged(nameof(num_carnet_aplicador)); } }
        }

        public override string Dni_propietario_carnet_aplicador
        {
            get => base.Dni_propietario_carnet_aplicador;
            set { if (base.Dni_propietario_carnet_aplicador != value) { base.Dni_propietario_carnet_aplicador = value; OnPropertyChanged(nameof(Dni_propietario_carnet_aplicador)); } }
        }

        public override string Nombre_cliente
        {
            get => base.Nombre_cliente;
            set { if (base.Nombre_cliente != value) { base.Nombre_cliente = value; OnPropertyChanged(nameof(Nombre_cliente)); } }
        }

        public override string Identificacion_cliente
        {
            get => base.Identificacion_cliente;
            set { if (base.Identificacion_cliente != value) { base.Identificacion_cliente = value; OnPropertyChanged(nameof(Identificacion_cliente)); } }
        }

        public override string Direccion_completa
        {
            get => base.Direccion_completa;
            set { if (base.Direccion_completa != value) { base.Direccion_completa = value; OnPropertyChanged(nameof(Direccion_completa)); } }
        }

        public override string Municipio
        {
            get => base.Municipio;
            set { if (base.Municipio != value) { base.Municipio = value; OnPropertyChanged(nameof(Municipio)); } }
        }

        public override string Codigo_postal
        {
            get => base.Codigo_postal;
            set { if (base.Codigo_postal != value) { base.Codigo_postal = value; OnPropertyChanged(nameof(Codigo_postal)); } }
        }

        public override string Provincia
        {
            get => base.Provincia;
            set { if (base.Provincia != value) { base.Provincia = value; OnPropertyChanged(nameof(Provincia)); } }
        }

        public override string Pais
        {
            get => base.Pais;
            set { if (base.Pais != value) { base.Pais = value; OnPropertyChanged(nameof(Pais)); } }
        }

        public override string Numero_EMCS
        {
            get => base.Numero_EMCS;
            set { if (base.Numero_EMCS != value) { base.Numero_EMCS = value; OnPropertyChanged(nameof(Numero_EMCS)); } }
        }

        public override bool? Autoconsumo
        {
            get => base.Autoconsumo;
            set { if (base.Autoconsumo != value) { base.Autoconsumo = value; OnPropertyChanged(nameof(Autoconsumo)); } }
        }

        public override DateTime? Fecha_modificacion
        {
            get => base.Fecha_modificacion;
            set { if (base.Fecha_modificacion != value) { base.Fecha_modificacion = value; OnPropertyChanged(nameof(Fecha_modificacion)); } }
        }

        public override Guid? Fk_calidad
        {
            get => base.Fk_calidad;
            set { if (base.Fk_calidad != value) { base.Fk_calidad = value; OnPropertyChanged(nameof(Fk_calidad)); } }
        }

        public override Doc_CalidadDto Doc_Calidad
        {
            get => base.Doc_Calidad;
            set { if (base.Doc_Calidad != value) { base.Doc_Calidad = value; OnPropertyChanged(nameof(Doc_Calidad)); } }
        }

        public override short? Terminal
        {
            get => base.Terminal;
            set { if (base.Terminal != value) { base.Terminal = value; OnPropertyChanged(nameof(Terminal)); } }
        }

        public override string Acta_m_observaciones
        {
            get => base.Acta_m_observaciones;
            set { if (base.Acta_m_observaciones != value) { base.Acta_m_observaciones = value; OnPropertyChanged(nameof(Acta_m_observaciones)); } }
        }

        public override string Acta_m_rep_vendedor
        {
            get => base.Acta_m_rep_vendedor;
            set { if (base.Acta_m_rep_vendedor != value) { base.Acta_m_rep_vendedor = value; OnPropertyChanged(nameof(Acta_m_rep_vendedor)); } }
        }

        public override string Acta_m_rep_comprador
        {
            get => base.Acta_m_rep_comprador;
            set { if (base.Acta_m_rep_comprador != value) { base.Acta_m_rep_comprador = value; OnPropertyChanged(nameof(Acta_m_rep_comprador)); } }
        }

        public override DateTime? Acta_m_fecha
        {
            get => base.Acta_m_fecha;
            set { if (base.Acta_m_fecha != value) { base.Acta_m_fecha = value; OnPropertyChanged(nameof(Acta_m_fecha)); } }
        }

        public override string Conductor_nombre
        {
            get => base.Conductor_nombre;
            set { if (base.Conductor_nombre != value) { base.Conductor_nombre = value; OnPropertyChanged(nameof(Conductor_nombre)); } }
        }

        public override string Conductor_dni
        {
            get => base.Conductor_dni;
            set { if (base.Conductor_dni != value) { base.Conductor_dni = value; OnPropertyChanged(nameof(Conductor_dni)); } }
        }

        public override string Numero_tarjeta
        {
            get => base.Numero_tarjeta;
            set { if (base.Numero_tarjeta != value) { base.Numero_tarjeta = value; OnPropertyChanged(nameof(Numero_tarjeta)); } }
        }

        public override bool? Tpv
        {
            get => base.Tpv;
            set { if (base.Tpv != value) { base.Tpv = value; OnPropertyChanged(nameof(Tpv)); } }
        }

        public override Guid? Fk_carga_descarga
        {
            get => base.Fk_carga_descarga;
            set { if (base.Fk_carga_descarga != value) { base.Fk_carga_descarga = value; OnPropertyChanged(nameof(Fk_carga_descarga)); } }
        }

        public override string Persona_contacto
        {
            get => base.Persona_contacto;
            set { if (base.Persona_contacto != value) { base.Persona_contacto = value; OnPropertyChanged(nameof(Persona_contacto)); } }
        }

        public override bool? Remesado_bbva
        {
            get => base.Remesado_bbva;
            set { if (base.Remesado_bbva != value) { base.Remesado_bbva = value; OnPropertyChanged(nameof(Remesado_bbva)); } }
        }

        public override DateTime? Fecha_control
        {
            get => base.Fecha_control;
            set { if (base.Fecha_control != value) { base.Fecha_control = value; OnPropertyChanged(nameof(Fecha_control)); } }
        }

        public override DateTime? Fecha_presentacion_EMCS
        {
            get => base.Fecha_presentacion_EMCS;
            set { if (base.Fecha_presentacion_EMCS != value) { base.Fecha_presentacion_EMCS = value; OnPropertyChanged(nameof(Fecha_presentacion_EMCS)); } }
        }

        public override bool? Bascula
        {
            get => base.Bascula;
            set { if (base.Bascula != value) { base.Bascula = value; OnPropertyChanged(nameof(Bascula)); } }
        }

        public override string Id_filtro
        {
            get => base.Id_filtro;
            set { if (base.Id_filtro != value) { base.Id_filtro = value; OnPropertyChanged(nameof(Id_filtro)); } }
        }

        public override bool? Provisional
        {
            get => base.Provisional;
            set { if (base.Provisional != value) { base.Provisional = value; OnPropertyChanged(nameof(Provisional)); } }
        }

        public override Guid? Fk_cierre_caja
        {
            get => base.Fk_cierre_caja;
            set { if (base.Fk_cierre_caja != value) { base.Fk_cierre_caja = value; OnPropertyChanged(nameof(Fk_cierre_caja)); } }
        }

        public override long? Fk_doc_transporte
        {
            get => base.Fk_doc_transporte;
            set { if (base.Fk_doc_transporte != value) { base.Fk_doc_transporte = value; OnPropertyChanged(nameof(Fk_doc_transporte)); } }
        }

        public override string Emcs_aduana
        {
            get => base.Emcs_aduana;
            set { if (base.Emcs_aduana != value) { base.Emcs_aduana = value; OnPropertyChanged(nameof(Emcs_aduana)); } }
        }

        /// <summary>
        /// Filled by RefrescaPesosTotal only from lines whose article has an Emcs_epigrafe value.
        /// </summary>
        public override decimal? Peso_bruto_arc
        {
            get => base.Peso_bruto_arc;
            set { if (base.Peso_bruto_arc != value) { base.Peso_bruto_arc = value; OnPropertyChanged(nameof(Peso_bruto_arc)); } }
        }

        public override string Pais_emcs
        {
            get => base.Pais_emcs;
            set { if (base.Pais_emcs != value) { base.Pais_emcs = value; OnPropertyChanged(nameof(Pais_emcs)); } }
        }

        public override DateTime? Fecha_prevista_entrega
        {
            get => base.Fecha_prevista_entrega;
            set { if (base.Fecha_prevista_entrega != value) { base.Fecha_prevista_entrega = value; OnPropertyChanged(nameof(Fecha_prevista_entrega)); } }
        }

        public override string Codigo_ropo
        {
            get => base.Codigo_ropo;
            set { if (base.Codigo_ropo != value) { base.Codigo_ropo = value; OnPropertyChanged(nameof(Codigo_ropo)); } }
        }

        public override DateTime? Aux_Fecha_caducidad_codigo_ropo
        {
            get => base.Aux_Fecha_caducidad_codigo_ropo;
            set { if (base.Aux_Fecha_caducidad_codigo_ropo != value) { base.Aux_Fecha_caducidad_codigo_ropo = value; OnPropertyChanged(nameof(Aux_Fecha_caducidad_codigo_ropo)); } }
        }

        public override DateTime? Fecha_reto
        {
            get => base.Fecha_reto;
            set { if (base.Fecha_reto != value) { base.Fecha_reto = value; OnPropertyChanged(nameof(Fecha_reto)); } }
        }

        public override string Telefono
        {
            get => base.Telefono;
            set { if (base.Telefono != value) { base.Telefono = value; OnPropertyChanged(nameof(Telefono)); } }
        }

        public override DateTime? Fecha_integracion
        {
            get => base.Fecha_integracion;
            set { if (base.Fecha_integracion != value) { base.Fecha_integracion = value; OnPropertyChanged(nameof(Fecha_integracion)); } }
        }

        public override DateTime? Fecha_produccion
        {
            get => base.Fecha_produccion;
            set { if (base.Fecha_produccion != value) { base.Fecha_produccion = value; OnPropertyChanged(nameof(Fecha_produccion)); } }
        }

        public override bool? Recogida_cliente
        {
            get => base.Recogida_cliente;
            set { if (base.Recogida_cliente != value) { base.Recogida_cliente = value; OnPropertyChanged(nameof(Recogida_cliente)); } }
        }

        public override bool Leido
        {
            get => base.Leido;
            set { if (base.Leido != value) { base.Leido = value; OnPropertyChanged(nameof(Leido)); } }
        }

        public override Guid? Fk_prepedido
        {
            get => base.Fk_prepedido;
            set { if (base.Fk_prepedido != value) { base.Fk_prepedido = value; OnPropertyChanged(nameof(Fk_prepedido)); } }
        }

        public override int? Prioridad
        {
            get => base.Prioridad;
            set { if (base.Prioridad != value) { base.Prioridad = value; OnPropertyChanged(nameof(Prioridad)); } }
        }

        public override string Fk_zona_reparto
        {
            get => base.Fk_zona_reparto;
            set { if (base.Fk_zona_reparto != value) { base.Fk_zona_reparto = value; OnPropertyChanged(nameof(Fk_zona_reparto)); } }
        }

        public override string Fk_canal
        {
            get => base.Fk_canal;
            set { if (base.Fk_canal != value) { base.Fk_canal = value; OnPropertyChanged(nameof(Fk_canal)); } }
        }

        public override bool Es_proforma
        {
            get => base.Es_proforma;
            set { if (base.Es_proforma != value) { base.Es_proforma = value; OnPropertyChanged(nameof(Es_proforma)); } }
        }

        public override byte Estado
        {
            get => base.Estado;
            set { if (base.Estado != value) { base.Estado = value; OnPropertyChanged(nameof(Estado)); } }
        }

        public override DateTime? Fecha_inicio
        {
            get => base.Fecha_inicio;
            set { if (base.Fecha_inicio != value) { base.Fecha_inicio = value; OnPropertyChanged(nameof(Fecha_inicio)); } }
        }

        public override DateTime? Fecha_fin
        {
            get => base.Fecha_fin;
            set { if (base.Fecha_fin != value) { base.Fecha_fin = value; OnPropertyChanged(nameof(Fecha_fin)); } }
        }

        public override string Fk_c_contable_integrada
        {
            get => base.Fk_c_contable_integrada;
            set { if (base.Fk_c_contable_integrada != value) { base.Fk_c_contable_integrada = value; OnPropertyChanged(nameof(Fk_c_contable_integrada)); } }
        }

        public override short? Contador
        {
            get => base.Contador;
            set { if (base.Contador != value) { base.Contador = value; OnPropertyChanged(nameof(Contador)); } }
        }

        public override DateTime? Dev_fecha
        {
            get => base.Dev_fecha;
            set { if (base.Dev_fecha != value) { base.Dev_fecha = value; OnPropertyChanged(nameof(Dev_fecha)); } }
        }

        public override string Serie_factura_final
        {
            get => base.Serie_factura_final;
            set { if (base.Serie_factura_final != value) { base.Serie_factura_final = value; OnPropertyChanged(nameof(Serie_factura_final)); } }
        }

        public override long? Numero_factura_final
        {
            get => base.Numero_factura_final;
            set { if (base.Numero_factura_final != value) { base.Numero_factura_final = value; OnPropertyChanged(nameof(Numero_factura_final)); } }
        }

        public override bool Factura_cobro_anticipado
        {
            get => base.Factura_cobro_anticipado;
            set { if (base.Factura_cobro_anticipado != value) { base.Factura_cobro_anticipado = value; OnPropertyChanged(nameof(Factura_cobro_anticipado)); } }
        }

        public override string Ref_alternativa
        {
            get => base.Ref_alternativa;
            set { if (base.Ref_alternativa != value) { base.Ref_alternativa = value; OnPropertyChanged(nameof(Ref_alternativa)); } }
        }

        public override decimal? Contenido_neto
        {
            get => base.Contenido_neto;
            set { if (base.Contenido_neto != value) { base.Contenido_neto = value; OnPropertyChanged(nameof(Contenido_neto)); } }
        }

        public override DateTime? Fecha_operacion
        {
            get => base.Fecha_operacion;
            set { if (base.Fecha_operacion != value) { base.Fecha_operacion = value; OnPropertyChanged(nameof(Fecha_operacion)); } }
        }

        public override DateTime? Fecha_registro
        {
            get => base.Fecha_registro;
            set { if (base.Fecha_registro != value) { base.Fecha_registro = value; OnPropertyChanged(nameof(Fecha_registro)); } }
        }

        public override DateTime? Fecha_ultimo_envio
        {
            get => base.Fecha_ultimo_envio;
            set { if (base.Fecha_ultimo_envio != value) { base.Fecha_ultimo_envio = value; OnPropertyChanged(nameof(Fecha_ultimo_envio)); } }
        }

        public override bool? Iva_criterio_caja
        {
            get => base.Iva_criterio_caja;
            set { if (base.Iva_criterio_caja != value) { base.Iva_criterio_caja = value; OnPropertyChanged(nameof(Iva_criterio_caja)); } }
        }

        public override int? Fk_buzon_documentos
        {
            get => base.Fk_buzon_documentos;
            set { if (base.Fk_buzon_documentos != value) { base.Fk_buzon_documentos = value; OnPropertyChanged(nameof(Fk_buzon_documentos)); } }
        }

        public override string SerieTipoDoc_link
        {
            get => base.SerieTipoDoc_link;
            set { if (base.SerieTipoDoc_link != value) { base.SerieTipoDoc_link = value; OnPropertyChanged(nameof(SerieTipoDoc_link)); } }
        }

        public override string Serie_link
        {
            get => base.Serie_link;
            set { if (base.Serie_link != value) { base.Serie_link = value; OnPropertyChanged(nameof(Serie_link)); } }
        }

        public override long? Numero_link
        {
            get => base.Numero_link;
            set { if (base.Numero_link != value) { base.Numero_link = value; OnPropertyChanged(nameof(Numero_link)); } }
        }

        public override int? Fk_campana
        {
            get => base.Fk_campana;
            set { if (base.Fk_campana != value) { base.Fk_campana = value; OnPropertyChanged(nameof(Fk_campana)); } }
        }

        public override long? Numero_remesa
        {
            get => base.Numero_remesa;
            set { if (base.Numero_remesa != value) { base.Numero_remesa = value; OnPropertyChanged(nameof(Numero_remesa)); } }
        }

        public override DateTime? Fecha_validar_integracion
        {
            get => base.Fecha_validar_integracion;
            set { if (base.Fecha_validar_integracion != value) { base.Fecha_validar_integracion = value; OnPropertyChanged(nameof(Fecha_validar_integracion)); } }
        }

        public override bool? Gen_otra_empresa
        {
            get => base.Gen_otra_empresa;
            set { if (base.Gen_otra_empresa != value) { base.Gen_otra_empresa = value; OnPropertyChanged(nameof(Gen_otra_empresa)); } }
        }

        public override int? Fk_seccion
        {
            get => base.Fk_seccion;
            set { if (base.Fk_seccion != value) { base.Fk_seccion = value; OnPropertyChanged(nameof(Fk_seccion)); } }
        }

        public override short? Fk_divisa_cliente
        {
            get => base.Fk_divisa_cliente;
            set { if (base.Fk_divisa_cliente != value) { base.Fk_divisa_cliente = value; OnPropertyChanged(nameof(Fk_divisa_cliente)); } }
        }

        public override decimal? Cambio_divisa_cliente
        {
            get => base.Cambio_divisa_cliente;
            set { if (base.Cambio_divisa_cliente != value) { base.Cambio_divisa_cliente = value; OnPropertyChanged(nameof(Cambio_divisa_cliente)); } }
        }

        public override decimal? Tipo_cambio_local
        {
            get => base.Tipo_cambio_local;
            set { if (base.Tipo_cambio_local != value) { base.Tipo_cambio_local = value; OnPropertyChanged(nameof(Tipo_cambio_local)); } }
        }

        public override byte? Tipo_precio
        {
            get => base.Tipo_precio;
            set { if (base.Tipo_precio != value) { base.Tipo_precio = value; OnPropertyChanged(nameof(Tipo_precio)); } }
        }

        public override byte? Tipo_contrato
        {
            get => base.Tipo_contrato;
            set { if (base.Tipo_contrato != value) { base.Tipo_contrato = value; OnPropertyChanged(nameof(Tipo_contrato)); } }
        }

        public override byte? Estado_contrato
        {
            get => base.Estado_contrato;
            set { if (base.Estado_contrato != value) { base.Estado_contrato = value; OnPropertyChanged(nameof(Estado_contrato)); } }
        }

        public override DateTime? Fecha_confirm_prov
        {
            get => base.Fecha_confirm_prov;
            set { if (base.Fecha_confirm_prov != value) { base.Fecha_confirm_prov = value; OnPropertyChanged(nameof(Fecha_confirm_prov)); } }
        }

        public override Guid? Fk_alb_compra_previo
        {
            get => base.Fk_alb_compra_previo;
            set { if (base.Fk_alb_compra_previo != value) { base.Fk_alb_compra_previo = value; OnPropertyChanged(nameof(Fk_alb_compra_previo)); } }
        }

        public override DateTime? Fecha_alb_proveedor
        {
            get => base.Fecha_alb_proveedor;
            set { if (base.Fecha_alb_proveedor != value) { base.Fecha_alb_proveedor = value; OnPropertyChanged(nameof(Fecha_alb_proveedor)); } }
        }

        public override string Asociacion_cosecha
        {
            get => base.Asociacion_cosecha;
            set { if (base.Asociacion_cosecha != value) { base.Asociacion_cosecha = value; OnPropertyChanged(nameof(Asociacion_cosecha)); } }
        }

        public override byte Tipo_factura
        {
            get => base.Tipo_factura;
            set { if (base.Tipo_factura != value) { base.Tipo_factura = value; OnPropertyChanged(nameof(Tipo_factura)); } }
        }

        public override string Serie_fac_proveedor
        {
            get => base.Serie_fac_proveedor;
            set { if (base.Serie_fac_proveedor != value) { base.Serie_fac_proveedor = value; OnPropertyChanged(nameof(Serie_fac_proveedor)); } }
        }

        public override long? Numero_fac_proveedor
        {
            get => base.Numero_fac_proveedor;
            set { if (base.Numero_fac_proveedor != value) { base.Numero_fac_proveedor = value; OnPropertyChanged(nameof(Numero_fac_proveedor)); } }
        }

        public override string Observaciones
        {
            get => base.Observaciones;
            set { if (base.Observaciones != value) { base.Observaciones = value; OnPropertyChanged(nameof(Observaciones)); } }
        }

        public override string Observaciones_internas
        {
            get => base.Observaciones_internas;
            set { if (base.Observaciones_internas != value) { base.Observaciones_internas = value; OnPropertyChanged(nameof(Observaciones_internas)); } }
        }

        public override long? Numero_autofactura_persona
        {
            get => base.Numero_autofactura_persona;
            set { if (base.Numero_autofactura_persona != value) { base.Numero_autofactura_persona = value; OnPropertyChanged(nameof(Numero_autofactura_persona)); } }
        }

        public override byte? Regimen_ss
        {
            get => base.Regimen_ss;
            set { if (base.Regimen_ss != value) { base.Regimen_ss = value; OnPropertyChanged(nameof(Regimen_ss)); } }
        }

        public override string Serie_numero_factura_sii
        {
            get => base.Serie_numero_factura_sii;
            set { if (base.Serie_numero_factura_sii != value) { base.Serie_numero_factura_sii = value; OnPropertyChanged(nameof(Serie_numero_factura_sii)); } }
        }

        public override DateTime? Fecha_recepcion
        {
            get => base.Fecha_recepcion;
            set { if (base.Fecha_recepcion != value) { base.Fecha_recepcion = value; OnPropertyChanged(nameof(Fecha_recepcion)); } }
        }

        public override long? Remesa_pre_pedido
        {
            get => base.Remesa_pre_pedido;
            set { if (base.Remesa_pre_pedido != value) { base.Remesa_pre_pedido = value; OnPropertyChanged(nameof(Remesa_pre_pedido)); } }
        }

        public override bool? Cerrado_tpv
        {
            get => base.Cerrado_tpv;
            set { if (base.Cerrado_tpv != value) { base.Cerrado_tpv = value; OnPropertyChanged(nameof(Cerrado_tpv)); } }
        }

        public override string Fk_persona_tpv
        {
            get => base.Fk_persona_tpv;
            set { if (base.Fk_persona_tpv != value) { base.Fk_persona_tpv = value; OnPropertyChanged(nameof(Fk_persona_tpv)); } }
        }

        public override decimal? Importe_total_entregado
        {
            get => base.Importe_total_entregado;
            set { if (base.Importe_total_entregado != value) { base.Importe_total_entregado = value; OnPropertyChanged(nameof(Importe_total_entregado)); } }
        }

        public override decimal? Cambio_entregar
        {
            get => base.Cambio_entregar;
            set { if (base.Cambio_entregar != value) { base.Cambio_entregar = value; OnPropertyChanged(nameof(Cambio_entregar)); } }
        }

        public override string Fk_serie_relacionada
        {
            get => base.Fk_serie_relacionada;
            set { if (base.Fk_serie_relacionada != value) { base.Fk_serie_relacionada = value; OnPropertyChanged(nameof(Fk_serie_relacionada)); } }
        }

        public override long? Fk_numero_relacionada
        {
            get => base.Fk_numero_relacionada;
            set { if (base.Fk_numero_relacionada != value) { base.Fk_numero_relacionada = value; OnPropertyChanged(nameof(Fk_numero_relacionada)); } }
        }

        public override bool? Con_fitosanitarios
        {
            get => base.Con_fitosanitarios;
            set { if (base.Con_fitosanitarios != value) { base.Con_fitosanitarios = value; OnPropertyChanged(nameof(Con_fitosanitarios)); } }
        }

        public override string Codigo_postal_ticket
        {
            get => base.Codigo_postal_ticket;
            set { if (base.Codigo_postal_ticket != value) { base.Codigo_postal_ticket = value; OnPropertyChanged(nameof(Codigo_postal_ticket)); } }
        }

        public override string Email_ticket
        {
            get => base.Email_ticket;
            set { if (base.Email_ticket != value) { base.Email_ticket = value; OnPropertyChanged(nameof(Email_ticket)); } }
        }

        public override string Notas
        {
            get => base.Notas;
            set { if (base.Notas != value) { base.Notas = value; OnPropertyChanged(nameof(Notas)); } }
        }

        public override bool? Facturado
        {
            get => base.Facturado;
            set { if (base.Facturado != value) { base.Facturado = value; OnPropertyChanged(nameof(Facturado)); } }
        }

        public override int? Vales_desde
        {
            get => base.Vales_desde;
            set { if (base.Vales_desde != value) { base.Vales_desde = value; OnPropertyChanged(nameof(Vales_desde)); } }
        }

        public override int? Vales_hasta
        {
            get => base.Vales_hasta;
            set { if (base.Vales_hasta != value) { base.Vales_hasta = value; OnPropertyChanged(nameof(Vales_hasta)); } }
        }

        public override string Telefono_ticket
        {
            get => base.Telefono_ticket;
            set { if (base.Telefono_ticket != value) { base.Telefono_ticket = value; OnPropertyChanged(nameof(Telefono_ticket)); } }
        }

        public override string Otros
        {
            get => base.Otros;
            set { if (base.Otros != value) { base.Otros = value; OnPropertyChanged(nameof(Otros)); } }
        }

        public override bool? Pendiente_firma_web
        {
            get => base.Pendiente_firma_web;
            set { if (base.Pendiente_firma_web != value) { base.Pendiente_firma_web = value; OnPropertyChanged(nameof(Pendiente_firma_web)); } }
        }

        public override DateTime? Fecha_firma_web
        {
            get => base.Fecha_firma_web;
            set { if (base.Fecha_firma_web != value) { base.Fecha_firma_web = value; OnPropertyChanged(nameof(Fecha_firma_web)); } }
        }

        public override DateTime? Fecha_exp_anawin
        {
            get => base.Fecha_exp_anawin;
            set { if (base.Fecha_exp_anawin != value) { base.Fecha_exp_anawin = value; OnPropertyChanged(nameof(Fecha_exp_anawin)); } }
        }

        public override string Email
        {
            get => base.Email;
            set { if (base.Email != value) { base.Email = value; OnPropertyChanged(nameof(Email)); } }
        }

        public override DateTime? SII_Fecha
        {
            get => base.SII_Fecha;
            set { if (base.SII_Fecha != value) { base.SII_Fecha = value; OnPropertyChanged(nameof(SII_Fecha)); } }
        }

        public override string SII_CSV
        {
            get => base.SII_CSV;
            set { if (base.SII_CSV != value) { base.SII_CSV = value; OnPropertyChanged(nameof(SII_CSV)); } }
        }

        public override byte? SII_Estado
        {
            get => base.SII_Estado;
            set { if (base.SII_Estado != value) { base.SII_Estado = value; OnPropertyChanged(nameof(SII_Estado)); } }
        }
        /// <summary>
        /// Rebuilds Docs_ivas from the lines, one row per VAT code, and then refreshes the document
        /// totals. With NoRecalcular the tax amounts are taken as stored on the lines and only the
        /// base is derived again. Otherwise the base, VAT, surcharge and IRPF are recalculated,
        /// either by taking VAT out of VAT-included prices or by adding it on top of net prices,
        /// depending on Tarifa_iva_incluido.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos(bool NoRecalcular = false)
        {
            // Percentages are turned into factors with these two values: 1 + rate / 100 to take
            // VAT out, and amount * rate / 100 to compute a share.
            int centbase = 1;
            int centtotal = 100;

            Doc_ivasDM ivabase = new Doc_ivasDM();
            // The summary always starts empty, so rows for VAT codes that no longer appear on any
            // line are dropped by this clear.
            Docs_ivas.Clear();
            // The fallback is stored on the document, so later calls and ActualizaImportesLineas
            // reuse it. This method reads only Decimales_importes from it.
            if (DivisaEty == null)
            {
                DivisaEty = new DivisasDto();
                DivisaEty.Decimales_precio = 6;
                DivisaEty.Decimales_importes = 2;
                DivisaEty.Decimales_total_doc = 2;
            }
            // Groups the lines by VAT code. Sum over nullable values skips nulls and returns 0, so
            // the summed amounts are never null. The rate fields take the highest value found in
            // the group (null only if all are null), Aplicacion_irpf comes from the first line of
            // the group, and the group of lines with no code is removed after sorting.
            var codigosIvas = Docs_lineas.GroupBy(a => a.Codigo_iva).Select(a => new {codigo_iva=a.Key , Importe_base = a.Sum(v => v.Importe_base), 
                Importe_neto = a.Sum(v => v.Importe_neto), Importe_dto1= a.Sum(v => v.Importe_dto1), Importe_dto2 = a.Sum(v => v.Importe_dto2), Imp_dto_pp = a.Sum(v => v.Imp_dto_pp), Imp_dto_esp = a.Sum(v => v.Imp_dto_esp), 
                Valor_iva = a.Max(v => v.Valor_iva), Valor_recargo = a.Max(v => v.Valor_recargo), Valor_irpf = a.Max(v => v.Valor_irpf), Aplicacion_irpf = a.Select(v => v.Aplicacion_irpf).FirstOrDefault(), 
                Importe_iva_incluido = a.Sum(v => v.Importe_impuestos_incluidos), Importe_total_linea = a.Sum(v => v.Importe_total_linea), Importe_iva = a.Sum(v => v.Importe_iva), Importe_recargo = a.Sum(v => v.Importe_recargo), 
                Importe_irpf = a.Sum(v => v.Importe_irpf) }).OrderBy(a => a.codigo_iva).Where(x=>x.codigo_iva!=null).ToList();
            // When no line has a VAT code, Docs_ivas stays empty, and the total that follows
            // includes only the other taxes.
            if (codigosIvas.Count > 0)
            {
                // This branch keeps the VAT, IRPF, surcharge and total amounts already stored on
                // the lines, and only derives the base and the discount amounts again.
                if (NoRecalcular == true)
                {
                    foreach (var item in codigosIvas)
                    {
                        // Looks for a summary row with this code and creates one if none exists.
                        // New rows take the document's Serie and Numero.
                        ivabase = this.Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Doc_ivasDM() { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
                            this.Docs_ivas.Add(ivabase);
                        }

                        // The rates are copied onto the row before the base is computed, because
                        // the base formula reads ivabase.Valor_iva.
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        // Removes every discount that the lines hold from the VAT-included amount.
                        // The ?? 0 guards do no harm, because Sum never returns null.
                        var importeIvaIncluido = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0) - (item.Imp_dto_pp ?? 0) - (item.Imp_dto_esp ?? 0);
                        // Takes VAT out of the amount. For example, 242 VAT included at a rate of
                        // 21 gives 242 / 1.21 = 200, rounded to Decimales_importes places. The net
                        // amount is then set equal to this base.
                        ivabase.Importe_base = (importeIvaIncluido / (centbase + ivabase.Valor_iva / centtotal)).Round(Extensores.ToByte(DivisaEty.Decimales_importes));
                        ivabase.Importe_neto = ivabase.Importe_base;

                        // Discounts are computed in a chain: Dto_esp on the amount after line
                        // discounts 1 and 2, then Dto_pp on what remains. A null Dto_esp or Dto_pp
                        // gives a null discount here through lifted arithmetic.
                        var importeDtos = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                        ivabase.Imp_dto_esp = ((importeDtos * Dto_esp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                        importeDtos = (importeDtos - ivabase.Imp_dto_esp).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                        ivabase.Imp_dto_pp = ((importeDtos * Dto_pp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));

                        // The tax amounts and the total are copied unchanged from the line sums;
                        // no recalculation happens in this mode.
                        ivabase.Importe_iva = item.Importe_iva;
                        ivabase.Importe_irpf = item.Importe_irpf;
                        ivabase.Importe_recargo = item.Importe_recargo;
                        ivabase.Importe_total = item.Importe_total_linea;
                    }
                }
                else
                {
                    // In the VAT-included branch, prices carry VAT. VAT is extracted after the
                    // discounts, and any rounding gap is then pushed back onto one line.
                    if (Tarifa_iva_incluido)
                    {
                        foreach (var item in codigosIvas)
                        {
                            ivabase = this.Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                            if (ivabase == null)
                            {
                                ivabase = new Doc_ivasDM() { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
                                this.Docs_ivas.Add(ivabase);
                            }

                            ivabase.Valor_iva = item.Valor_iva;
                            ivabase.Valor_recargo = item.Valor_recargo;
                            ivabase.Valor_irpf = item.Valor_irpf;

                            // Same discount chain as the other branches, but the amount it starts
                            // from still includes VAT.
                            var importeDtos = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0);
                            ivabase.Imp_dto_esp = ((importeDtos * Dto_esp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                            importeDtos = (importeDtos - ivabase.Imp_dto_esp).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                            ivabase.Imp_dto_pp = ((importeDtos * Dto_pp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));

                            // The base is taken from the VAT-included amount minus the discount
                            // sums already stored on the lines (the item values), not minus the
                            // ones just computed on ivabase.
                            var importeIvaIncluido = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - item.Imp_dto_esp - item.Imp_dto_pp;
                            ivabase.Importe_base = (importeIvaIncluido / (centbase + ivabase.Valor_iva / centtotal)).Round(Extensores.ToByte(DivisaEty.Decimales_importes));
                            ivabase.Importe_neto = ivabase.Importe_base;
                            // The VAT is worked out as a difference and not from the rate, so base
                            // + VAT always equals the discounted VAT-included amount exactly. For
                            // example, 121 at 21 gives base 100 and VAT 21, and with 100.01 the
                            // base becomes 82.65 and the VAT 17.36.
                            ivabase.Importe_iva = importeIvaIncluido - ivabase.Importe_base;

                            // An Aplicacion_irpf value of 1 puts the IRPF on the base alone; any
                            // other value puts it on base plus VAT. For example, base 100 and VAT
                            // 21 at an IRPF rate of 15 give 15.00 or 18.15, and the amount the
                            // IRPF was computed on is stored alongside.
                            if (item.Aplicacion_irpf == 1)
                            {
                                ivabase.Importe_irpf = ((ivabase.Importe_base * ivabase.Valor_irpf) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                                ivabase.Importe_base_irpf = ivabase.Importe_base;
                            }
                            else
                            {
                                ivabase.Importe_irpf = (((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                                ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                            }
                            // The surcharge is always computed on the base. For example, base 100
                            // at 5.2 gives 5.20.
                            ivabase.Importe_recargo = ((ivabase.Importe_base * ivabase.Valor_recargo) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                            // The row total is the discounted VAT-included amount plus the
                            // surcharge minus the IRPF. For example, 121 with surcharge 5.20 and
                            // IRPF 15 gives 111.20.
                            ivabase.Importe_total = (item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp + ivabase.Importe_recargo - ivabase.Importe_irpf).Round(Extensores.ToInt(DivisaEty.Decimales_importes));

                            //actualiza la linea
                            var iva1 = Docs_lineas.Where(x => x.Codigo_iva != null && x.Codigo_iva == ivabase.Codigo_iva ).OrderByDescending(x => x.Importe_base).FirstOrDefault();

                            // Compares the summary row with the sum of its lines. iva1 is the line
                            // with the largest base for this code, and it cannot be null because
                            // the group comes from at least one line with this code. For example,
                            // a summary base of 100.00 against a line sum of 99.99 adds 0.01 to
                            // that line.
                            var importebaselinea = ivabase.Importe_base - item.Importe_base;
                            var ivabaselinea = ivabase.Importe_iva - item.Importe_iva;
                            var importerecargolinea = ivabase.Importe_recargo - item.Importe_recargo;
                            // Only the largest line takes the differences, so after this step the
                            // lines for the code add up to the summary row and the other lines
                            // keep the values they had.
                            iva1.Importe_base = iva1.Importe_base + importebaselinea;
                            iva1.Importe_neto = iva1.Importe_neto + (ivabase.Importe_neto - item.Importe_neto);
                            iva1.Importe_iva = iva1.Importe_iva + ivabaselinea;
                            iva1.Importe_recargo = iva1.Importe_recargo + importerecargolinea;
                            // The VAT-included amount and the line total change by the sum of the
                            // three differences. For example, base +0.01 and VAT −0.01 leave the
                            // line total unchanged.
                            iva1.Importe_impuestos_incluidos = iva1.Importe_impuestos_incluidos + importebaselinea + ivabaselinea + importerecargolinea;
                            iva1.Importe_total_linea = iva1.Importe_total_linea + importebaselinea + ivabaselinea + importerecargolinea;

                            // The largest distribution entry takes the same base delta, so the
                            // entries still add up to the line base. The others are left unchanged.
                            if (iva1.Docs_repartos.Any())
                                iva1.Docs_repartos.OrderByDescending(x => x.importe).FirstOrDefault().importe += importebaselinea.ToDecimal();
                        }
                    }
                    else
                    {
                        // In the net-price branch, prices exclude VAT. The discounts are taken off
                        // the net amount first, then VAT, surcharge and IRPF are added on top of
                        // the base.
                        foreach (var item in codigosIvas)
                        {
                            ivabase = this.Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                            if (ivabase == null)
                            {
                                ivabase = new Doc_ivasDM() { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
                                this.Docs_ivas.Add(ivabase);
                            }
                            // The net amount is copied before the discounts, because both
                            // discounts and the base are computed from it.
                            ivabase.Importe_neto = item.Importe_neto;

                            ivabase.Valor_iva = item.Valor_iva;
                            ivabase.Valor_recargo = item.Valor_recargo;
                            ivabase.Valor_irpf = item.Valor_irpf;
                            if (DivisaEty != null)
                            {
                                var importeNeto = ivabase.Importe_neto;
                                // A null Dto_esp or Dto_pp counts as a zero discount in this
                                // branch, so the later subtractions always work with numbers.
                                if (Dto_esp != null)
                                {
                                    ivabase.Imp_dto_esp = ((importeNeto * Dto_esp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                                }
                                else { ivabase.Imp_dto_esp = 0; }

                                // The discount chain works like this: with net 1000, Dto_esp 10
                                // and Dto_pp 2, the special discount is 100.00, 900 remains, the
                                // prompt-payment discount is 18.00, and the base becomes 882.
                                importeNeto = (importeNeto - ivabase.Imp_dto_esp).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                                if (Dto_pp != null)
                                {
                                    ivabase.Imp_dto_pp = ((importeNeto * Dto_pp) / centtotal).TruncateDecimal(Extensores.ToByte(DivisaEty.Decimales_importes));
                                }
                                else { ivabase.Imp_dto_pp = 0; }

                                // The base is the net amount minus both discounts. Discounts go
                                // through TruncateDecimal while the taxes go through Round, both
                                // to Decimales_importes places.
                                ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;
                                // Continuing the example, a base of 882 at 21 gives VAT of 185.22.
                                ivabase.Importe_iva = ((ivabase.Importe_base * ivabase.Valor_iva) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));

                                if (item.Aplicacion_irpf == 1)
                                    ivabase.Importe_irpf = ((ivabase.Importe_base * ivabase.Valor_irpf) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                                else
                                    ivabase.Importe_irpf = (((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                                ivabase.Importe_base_irpf = item.Aplicacion_irpf == 1 ? ivabase.Importe_base : ivabase.Importe_base + ivabase.Importe_iva;
                                // The surcharge is computed on the base only, whatever the IRPF
                                // mode. For example, 882 at 5.2 gives 45.864, rounded to two
                                // places.
                                ivabase.Importe_recargo = ((ivabase.Importe_base * ivabase.Valor_recargo) / centtotal).Round(Extensores.ToInt(DivisaEty.Decimales_importes));
                                // The row total is base + VAT + surcharge − IRPF. With no
                                // surcharge and no IRPF, the example gives 882 + 185.22 = 1067.22.
                                ivabase.Importe_total = ivabase.Importe_base.ToDecimal() + ivabase.Importe_iva.ToDecimal() + ivabase.Importe_recargo.ToDecimal() - ivabase.Importe_irpf.ToDecimal();
                            }
                        }
                    }
                }
                var listCodigosLineas = Docs_lineas.Where(x => x.Codigo_iva != null).Select(x => x.Codigo_iva.Value).Distinct().ToList();
                foreach (var codigo in Docs_ivas.Where(x => !listCodigosLineas.Contains(x.Codigo_iva)).Select(x => x.Codigo_iva).Distinct().ToList())
                {
                    Docs_ivas.ToList().RemoveAll(x => x.Codigo_iva == codigo);
                }
            }

            // Assigning a new ObservableCollection instance makes the setter see a different
            // reference and raise PropertyChanged for Docs_ivas, so bound views switch to the
            // rebuilt list.
            Docs_ivas = new System.Collections.ObjectModel.ObservableCollection<Doc_ivasDM>(Docs_ivas);
            ActualizaTotalesFactura();
        }


        /// <summary>
        /// Total_factura is the sum of the Docs_ivas row totals plus the other taxes marked to be
        /// added to the document; Total_cobrar_pagar is that total minus the amount already paid.
        /// It reads both summaries as they stand, so they should be rebuilt first when the lines
        /// have changed.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Sum over nullable values returns 0 for an empty summary, so a document without VAT
            // rows contributes 0 here.
            var totalIvas = Docs_ivas.Select(v => v.Importe_total).Sum();
            // Only taxes with Repercutir_total_documento set are counted. For example, VAT totals
            // of 1067.22 plus a 12.78 tax that is added to the document give 1080.00.
            var totalImpuestos = Docs_impuestos.Where(x => x.Repercutir_total_documento).Select(v => v.Importe_total).Sum();

            // Reset before adding up, so the result does not depend on the previous total.
            Total_factura = 0;

            //actualizar totalFactura
            Total_factura = Total_factura + (totalIvas ?? 0);
            Total_factura = Total_factura + (totalImpuestos ?? 0);
            // For example, 1080.00 with 80 paid on account gives 1000.00 to collect or pay.
            Total_cobrar_pagar = Total_factura.ToDecimal() - Importe_entregado_a_cuenta.ToDecimal();

            // The computed totals have no setters, so they are announced by name here to make
            // bound views read the new sums again.
            OnPropertyChanged("Total_base");
            OnPropertyChanged("Total_iva");
            OnPropertyChanged("Total_irpf");
            OnPropertyChanged("Total_recargo");
            OnPropertyChanged("Total_impuestos");

            OnPropertyChanged("Docs_ivas");
            OnPropertyChanged("Docs_impuestos");
            // An empty property name tells PropertyChanged listeners that every property of the
            // object may have changed.
            OnPropertyChanged(string.Empty);
        }
        /// <summary>
        /// Recalculates every line with the header's pricing context: whether prices include VAT,
        /// the currency, and both document discounts. DivisaEty is passed as it is, so it can be
        /// null if no summary has been rebuilt yet.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            foreach (var item in Docs_lineas)
            {
                item.ActualizaImportes(Tarifa_iva_incluido, DivisaEty, Dto_pp, Dto_esp, false);
            }
        }

        /// <summary>
        /// Weights of the lines must be refreshed before they are added up, which is why the total
        /// comes last.
        /// </summary>
        public void RefrescaPesosLineasYTotal()
        {

            foreach (var item in Docs_lineas)
            {
                item.RefrescaPesosLinea();
            }

            RefrescaPesosTotal();
        }

        /// <summary>
        /// Rewrites the header weights from the lines. For Peso_bruto and Peso_neto each line's
        /// value goes through ToDecimal; the Peso_bruto_arc sum skips null values.
        /// </summary>
        public void RefrescaPesosTotal()
        {
            Peso_bruto = Docs_lineas.Sum(x => x.Peso_bruto.ToDecimal());
            Peso_neto = Docs_lineas.Sum(x => x.Peso_neto.ToDecimal());



            // Lines with no article, or whose article has no Emcs_epigrafe value, are left out of
            // this weight.
            Peso_bruto_arc = Docs_lineas.Where(x => x.ArticuloEty != null && x.ArticuloEty.Emcs_epigrafe.HasValue()).Sum(x => x.Peso_bruto);
        }

        /// <summary>
        /// Only forwards to ActualizaImportesLineas; it does not rebuild any summary.
        /// </summary>
        public void ActualizaImportes()
        {
            ActualizaImportesLineas();
        }

        /// <summary>
        /// Rebuilds Docs_impuestos, one row per tax code, from the tax lists stored on each line,
        /// and then refreshes the document totals. With noCalcular the line tax lists are emptied
        /// instead of recalculated, so the summary ends up empty and Total_factura ends up without
        /// other taxes.
        /// </summary>
        public void ActualizaTotalesOtrosImpuestos(bool noCalcular = false)
        {
            if (noCalcular == true)
            {


                // Clearing every line's tax list here means the regrouping loop below has nothing
                // to add.
                foreach (var docm_linea in Docs_lineas)
                {
                    docm_linea.Docs_lineas_impuestos.Clear();
                }
            }
            else
            {
                // Each line recalculates its own taxes first, so the grouping below works with
                // current amounts.
                foreach (var docm_linea in Docs_lineas)
                {
                    docm_linea.ActualizaOtrosImpuestos();

                }
            }

            // The summary always starts empty, so tax codes no longer found on any line are
            // dropped.
            Docs_impuestos.Clear();
            foreach (var docm_linea in Docs_lineas)
            {

                foreach (var linea_impuesto in docm_linea.Docs_lineas_impuestos)
                {
                    // Rows are matched by tax code. The first line with a new code creates the row
                    // with a new Id and the document's Serie and Numero.
                    var docm_impuesto = Docs_impuestos.FirstOrDefault(a => a.Codigo_impuesto == linea_impuesto.Codigo_impuesto);
                    if (docm_impuesto == null)
                    {
                        docm_impuesto = new Doc_impuestosDM() { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_impuesto = linea_impuesto.Codigo_impuesto };

                        Docs_impuestos.Add(docm_impuesto);
                    }

                    // Base, VAT and total are added across lines, with missing values counted as
                    // 0. For example, two lines with the same code and bases 50 and 30 give a row
                    // base of 80.
                    docm_impuesto.Importe_base = docm_impuesto.Importe_base.GetValueOrDefault(0) + linea_impuesto.Importe_base.GetValueOrDefault(0);
                    // The rate and the Repercutir_total_documento flag are overwritten by each
                    // line in turn, so the row keeps the values from the last line processed for
                    // that code.
                    docm_impuesto.Valor_iva = linea_impuesto.Valor_iva.GetValueOrDefault();
                    docm_impuesto.Importe_iva = docm_impuesto.Importe_iva.GetValueOrDefault() + linea_impuesto.Importe_iva.GetValueOrDefault();
                    docm_impuesto.Importe_total = docm_impuesto.Importe_total.GetValueOrDefault() + linea_impuesto.Importe_total.GetValueOrDefault();
                    // A line whose tax entity is missing sets the flag to false, which keeps that
                    // row out of Total_factura unless a later line with the same code sets it back
                    // to true.
                    docm_impuesto.Repercutir_total_documento = linea_impuesto.ImpuestoEty?.Repercutir_total_documento == true;

                }

            }

            // As with Docs_ivas, the new instance makes the setter raise PropertyChanged before
            // the totals are recalculated.
            Docs_impuestos = new System.Collections.ObjectModel.ObservableCollection<Doc_impuestosDM>(Docs_impuestos);
            ActualizaTotalesFactura();
        }
    }
}
