/*
 * Imports one remittance (remesa) of point-of-sale JSON exports from an FTP folder into the
 * database. The method lists the remote folder and downloads the Cierre, Mov, Tiquet and Albaran
 * files whose names carry the remittance number, then parses them into four in-memory lists. For
 * each till closure it builds a closure record plus its cash movements, simplified invoices,
 * optional sales invoices and delivery notes, matching them by establishment, terminal and closure
 * number. Each problem goes into the result's error list, and any error stops the database phase
 * for the whole remittance. With no errors, everything is written inside one transaction, and the
 * processed files are moved to an Importados folder both on the FTP server and locally.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Globales.Helpers;
using System.Data;
using Mapster;
using BelteFen;
using System.Text.RegularExpressions;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Takes the connection details in the serialized Dto_Hioffice and the remittance number in
        /// obj.string1, and returns an ObjGlobal whose Estado, Mensaje and LiteralList report the
        /// outcome. Estado ends true after a committed import or after the early path that parks a
        /// zero-sale closure file. On every other path, including each recorded error, it stays
        /// false.
        /// </summary>
        public ObjGlobal HIOFFICE_IMPORTAR_REMESA_DESDE_SERVIDOR(ObjGlobal obj)
        {
            // The command timeout is raised to 2000 seconds for the many per-line lookups that
            // follow. The previous value is kept in cmdTimeOutOld.
            var cmdTimeOutOld = db.CommandTimeout;
            db.CommandTimeout = 2000;
            // The DTO carries the FTP type, host, credentials and port, the remote and local
            // folders, and the import options read further down, such as
            // No_importar_movimientos_caja, TratarFifoComoManual and LoteDefectoSelManual.
            var dto = obj.DeSerializa<Dto_Hioffice>();
            string remesa = obj.string1;
            // Only the first parameters row is used. It supplies the currency, the fallback
            // warehouse and the default TPV lot for the lines built below. If the table is empty,
            // p is null and those later reads throw.
            var p = db.Parametros.FirstOrDefault();
            Globales.Helpers.FTPManager ftp = new FTPManager((TipoFTPEnum)dto.TipoFtp, dto.IpFtp, dto.Usuario, dto.Password, dto.PuertoFtp.ToInt());
            // The result starts as failed and echoes the remittance number back in string1. Only
            // the parking path and a committed transaction set Estado to true.
            ObjGlobal objImportar = new ObjGlobal() { Estado = false };
            objImportar.string1 = remesa;
            // A null or empty listing skips all processing and ends with the "no file in that FTP
            // path" error.
            var doctos = ftp.GetFileList(dto.RutaParcialFtp);
            if (doctos != null && doctos.Count() > 0)
            {
                // Each list keeps only names that start with the type prefix, the remittance
                // number and an underscore. With remesa "15", Cierre_15_0003.json matches, but
                // Cierre_150_0003.json does not, because the underscore must follow the number at
                // once.
                List<string> nomFichCierres = doctos.Where(a => a.Contains("Cierre")).Where(b => Regex.Match(b, "^Cierre_" + remesa + "_").Success).ToList();
                List<string> nomFichFacturas = doctos.Where(a => a.Contains("Tiquet")).Where(b => Regex.Match(b, "^Tiquet_" + remesa + "_").Success).ToList();
                List<string> nomFichAlbs = doctos.Where(a => a.Contains("Albaran")).Where(b => Regex.Match(b, "^Albaran_" + remesa + "_").Success).ToList();
                List<string> nomFichMovCaja = doctos.Where(a => a.Contains("Mov")).Where(b => Regex.Match(b, "^Mov_" + remesa + "_").Success).ToList();

                // The four counts are summed only to decide whether anything matched. If nothing
                // did, the remittance-level error at the end is recorded instead.
                int contFichs = nomFichCierres.Count() + nomFichFacturas.Count() + nomFichMovCaja.Count() + nomFichAlbs.Count();
                // Parsed records from every matching file build up in these four lists. They drive
                // the per-closure matching below and, after a commit, the list of files to move.
                List<Albaran_HiOffice> albs = new List<Albaran_HiOffice>();
                List<Factura_HiOffice> factTiq = new List<Factura_HiOffice>();
                List<MovimientoCajaCabecera_HiOffice> movsCaja = new List<MovimientoCajaCabecera_HiOffice>();
                List<CierreCaja_HiOffice> cajas = new List<CierreCaja_HiOffice>();
                if (contFichs > 0)
                {
                    // Localizamos el fichero con la remesa que estamos tratando tanto en Cierres, Facturas/Tiquets(ventas) y Movs
                    // de Caja
                    foreach (var nf in nomFichCierres)
                    {
                        // Set when a closure in this file has zero sales and the remittance has no
                        // ticket files. It switches this closure file to the parking path, which
                        // moves the file aside and returns at once.
                        bool cierreEnFocus = false;
                        // If the download fails, an error is recorded, which blocks the database
                        // phase for the whole batch.
                        bool estaDescargado = ftp.DownloadFile(dto.RutaServidor, dto.RutaParcialFtp.IsNullOrEmptyOrWhiteSpace() ? "" : dto.RutaParcialFtp, nf);
                        if (!estaDescargado)
                        {
                            // The error names the remittance and the file. The loop then continues
                            // with the next closure file without reading this one.
                            objImportar.LiteralList.AddError("Remesa nº " + remesa + " : " + "Error al descargar Cierres(Arqueos) del fichero " + nf);
                        }
                        if (estaDescargado)
                        {
                            try
                            {
                                string numR = "";
                                // Takes the run of digits just before the json ending as the
                                // external remittance number, so Cierre_15_0003.json gives "0003".
                                // A name without such digits leaves numR empty, and the records
                                // get an empty NumeroRemesaExterna.
                                Match matchNumR = Regex.Match(nf, @"\d+(?=.json$)");
                                if (matchNumR.Success)
                                {
                                    numR = matchNumR.Value;
                                }

                                // Reads the downloaded copy from the local RutaServidor folder. A
                                // read or parse failure lands in the catch below and becomes an
                                // error for this file.
                                var cajs = Funciones.ReadJsonFile<CierreCaja_HiOffice>(dto.RutaServidor + "/" + nf);
                                foreach (var c in cajs)
                                {
                                    c.NombreFichero = nf;
                                    c.NumeroRemesaExterna = numR;
                                    // The zero-sales test runs only when the remittance has no
                                    // ticket files. If any ticket file is present, closures from
                                    // this file are always queued for import, whatever their
                                    // sales.
                                    if (!nomFichFacturas.Any())
                                    {
                                        // Si no hay ninguna factura y solo cierres caja,  no existen ventas
                                        // con lo que está más preguntando que importando para
                                        // ello hay que mirar que importes en entradas exista
                                        // si existe si no continua el flujo
                                        if (c.Venta.ToDecimal() == 0)
                                        {
                                            cierreEnFocus = true;
                                        }

                                    }
                                }
                                // A single zero-sale closure in the file is enough to park the
                                // whole file, including any other closures it contains.
                                if (!cierreEnFocus)
                                {
                                    cajas.AddRange(cajs);
                                }
                                else
                                {
                                    // NO IMPORTAMOS ..MOVEMOS A LA CARPETA PARA SIGUIENTES IMPORTACIONES
                                    string cierreMover = nf;
                                    // Parking moves the file on the server. The local copy is
                                    // uploaded into the remote Importados folder and the remote
                                    // original is deleted, so later listings of the source folder
                                    // no longer return it.
                                    ftp.UploadFile(dto.RutaServidor + @"\" + cierreMover, dto.RutaParcialFtp + @"/Importados", cierreMover);
                                    ftp.DeleteFile(dto.RutaParcialFtp, cierreMover);
                                    // Only the first Mov file of the remittance is moved along
                                    // with the parked closure. Any further Mov files stay in the
                                    // remote source folder.
                                    var mov = nomFichMovCaja.FirstOrDefault();
                                    if (mov != null)
                                    {
                                        // The movement file is downloaded into the local
                                        // Importados folder. On success it is uploaded from there
                                        // to the remote Importados folder and removed from the
                                        // remote source folder.
                                        if (ftp.DownloadFile(dto.RutaServidor + @"\Importados", dto.RutaParcialFtp.IsNullOrEmptyOrWhiteSpace() ? "" : dto.RutaParcialFtp, mov))
                                        {
                                            ftp.UploadFile(dto.RutaServidor + @"\Importados\" + mov, dto.RutaParcialFtp + @"/Importados", mov);
                                            ftp.DeleteFile(dto.RutaParcialFtp, mov);
                                        }
                                    }
                                    // The local closure file is then moved into the local
                                    // Importados folder. Any file of the same name already there
                                    // is deleted first, because File.Copy without the overwrite
                                    // flag throws when the target exists.
                                    if (!System.IO.Directory.Exists(dto.RutaServidor + @"\Importados"))
                                    {
                                        System.IO.Directory.CreateDirectory(dto.RutaServidor + @"\Importados");
                                    }
                                    if(System.IO.File.Exists(dto.RutaServidor + @"\Importados\" + cierreMover))
                                    {
                                        System.IO.File.Delete(dto.RutaServidor + @"\Importados\" + cierreMover);
                                    }
                                    System.IO.File.Copy(dto.RutaServidor + @"\" + cierreMover, dto.RutaServidor + @"\Importados\" + cierreMover);
                                    System.IO.File.Delete(dto.RutaServidor + @"\" + cierreMover);
                                    // This path returns before the movement, ticket and
                                    // delivery-note loops and before any database write. It
                                    // reports success with campoByte set to 1, and no remaining
                                    // closure files of the remittance are handled in this call.
                                    objImportar.Estado = true;
                                    objImportar.campoByte = 1;
                                    return objImportar;
                                }


                            }
                            catch (Exception e)
                            {
                                // A read failure is recorded, and the loop goes on with the next
                                // closure file. That error alone is enough to block the database
                                // phase later.
                                objImportar.LiteralList.AddError("Remesa nº " + remesa + " : " + "Error al leer Cierres(Arqueos) del fichero " + nf + ": " + e.Message);
                            }
                        }
                    }
                    // Movement files are parsed the same way, but a failed download here is
                    // skipped without an error. A closure that relied on that file may then fail
                    // the movements check further down.
                    foreach (var nf in nomFichMovCaja)
                    {
                        bool estaDescargado = ftp.DownloadFile(dto.RutaServidor, dto.RutaParcialFtp.IsNullOrEmptyOrWhiteSpace() ? "" : dto.RutaParcialFtp, nf);
                        if (estaDescargado)
                        {
                            try
                            {
                                string numR = "";
                                Match matchNumR = Regex.Match(nf, @"\d+(?=.json$)");
                                if (matchNumR.Success)
                                {
                                    numR = matchNumR.Value;
                                }
                                // Each parsed record is a movement header that holds its own list
                                // of individual movements. Both the header and the closure are
                                // keyed by establishment, terminal and closure number.
                                var movsCj = Funciones.ReadJsonFile<MovimientoCajaCabecera_HiOffice>(dto.RutaServidor + "/" + nf);
                                foreach (var mc in movsCj)
                                {
                                    mc.NombreFichero = nf;
                                    mc.NumeroRemesaExterna = numR;
                                }
                                movsCaja.AddRange(movsCj);
                            }
                            catch (Exception e)
                            {
                                objImportar.LiteralList.AddError("Remesa nº " + remesa + " : " + "Error al leer Movimientos de caja del fichero " + nf + ": " + e.Message);
                            }
                        }
                    }
                    // Ticket files follow the same download and parse steps. Their errors carry no
                    // remittance prefix, unlike closure and movement errors.
                    foreach (var nf in nomFichFacturas)
                    {
                        bool estaDescargado = ftp.DownloadFile(dto.RutaServidor, dto.RutaParcialFtp.IsNullOrEmptyOrWhiteSpace() ? "" : dto.RutaParcialFtp, nf);
                        if (estaDescargado)
                        {
                            try
                            {
                                string numR = "";
                                Match matchNumR = Regex.Match(nf, @"\d+(?=.json$)");
                                if (matchNumR.Success)
                                {
                                    numR = matchNumR.Value;
                                }

                                // EliminaMalditosCamposDeLosIncompetentes is called on the local
                                // file before parsing, so ReadJsonFile reads the file as that call
                                // leaves it.
                                EliminaMalditosCamposDeLosIncompetentes(dto.RutaServidor + "/" + nf);

                                var factTiqs = Funciones.ReadJsonFile<Factura_HiOffice>(dto.RutaServidor + "/" + nf);
                                foreach (var f in factTiqs)
                                {
                                    f.NombreFichero = nf;
                                    f.NumeroRemesaExterna = numR;
                                }
                                factTiq.AddRange(factTiqs);
                            }
                            catch (Exception e)
                            {
                                objImportar.LiteralList.AddError("Error al leer Facturas simplificadas del fichero " + nf + ": " + e.Message);
                            }
                        }
                    }
                    // Delivery-note files go through the same download, the same call on the local
                    // file, and parsing.
                    foreach (var nf in nomFichAlbs)
                    {
                        bool estaDescargado = ftp.DownloadFile(dto.RutaServidor, dto.RutaParcialFtp.IsNullOrEmptyOrWhiteSpace() ? "" : dto.RutaParcialFtp, nf);
                        if (estaDescargado)
                        {
                            try
                            {
                                string numR = "";
                                Match matchNumR = Regex.Match(nf, @"\d+(?=.json$)");
                                if (matchNumR.Success)
                                {
                                    numR = matchNumR.Value;
                                }

                                EliminaMalditosCamposDeLosIncompetentes(dto.RutaServidor + "/" + nf);
                                var albsf = Funciones.ReadJsonFile<Albaran_HiOffice>(dto.RutaServidor + "/" + nf);
                                foreach (var a in albsf)
                                {
                                    a.NombreFichero = nf;
                                    a.NumeroRemesaExterna = numR;
                                }
                                albs.AddRange(albsf);
                            }
                            catch (Exception e)
                            {
                                objImportar.LiteralList.AddError("Error al leer Albaranes de venta del fichero " + nf + ": " + e.Message);
                            }
                        }
                    }
                    // The final lists hold rows only from closures that pass every check. Each
                    // _aux list gathers one closure's rows, is cleared when the next closure
                    // starts, and is copied into its final list only if that closure is accepted.
                    List<Cierres_caja> cierresCajaBD = new List<Cierres_caja>();
                    List<Movimientos_caja> movsCajaBD = new List<Movimientos_caja>();
                    List<Movimientos_caja> movsCajaBD_aux = new List<Movimientos_caja>();
                    List<Facturas_simpl_cabecera> tiquetsBD = new List<Facturas_simpl_cabecera>();
                    List<Facturas_simpl_cabecera> tiquetsBD_aux = new List<Facturas_simpl_cabecera>();
                    List<Facturas_venta> facturasVentaBD = new List<Facturas_venta>();
                    List<Facturas_venta> facturasVentaBD_aux = new List<Facturas_venta>();
                    List<Facturas_simpl_cabecera> albsVentaBD = new List<Facturas_simpl_cabecera>();
                    List<Facturas_simpl_cabecera> albsVentaBD_aux = new List<Facturas_simpl_cabecera>();
                    foreach (var item in cajas)
                    {
                        // Buscar el centro haciendo la relacion entre el CODIGO ESTABLECIMIENTO (ICG) 
                        string strAux = item.CodigoEstablecimiento.ToString();
                        // The centre is found by comparing its Codigo_icg with the closure's
                        // establishment code as text. An unmatched or null code records an error
                        // and skips the closure, and with it that closure's movements, tickets and
                        // delivery notes.
                        var cop = db.Centros.FirstOrDefault(x => x.Codigo_icg == strAux);
                        if (item.CodigoEstablecimiento == null || cop == null)
                        {
                            objImportar.LiteralList.AddError("Error al leer Cierres(Arqueos) del fichero " + item.ArqueoNum + ": " + $"El código establecimiento {item.CodigoEstablecimiento} no está asociado a ningún centro en la base de datos");
                            continue;
                        }
                        //Buscar terminal haciendo la relación entre el terminal ICG de (ICG) 
                        strAux = item.Terminal.ToString();
                        // The terminal is resolved the same way, through its Codigo_icg. Its
                        // numeric Codigo becomes the terminal on the closure, movements and
                        // documents.
                        var terminal = db.Terminales.FirstOrDefault(x => x.Codigo_icg == strAux);
                        if (item.Terminal == null || terminal == null)
                        {
                            objImportar.LiteralList.AddError("Error al leer Cierres(Arqueos) del fichero " + item.ArqueoNum + ": " + $"El terminal de ICG {item.Terminal} no está asociado a ningún terminal en la base de datos");
                            continue;
                        }

                        // Opening and closing dates share the closure date, and only the closing
                        // date adds the closure hour. The initial amount starts at zero and grows
                        // with each Fianza movement below. Num_cierre_externo joins establishment,
                        // terminal and closure number with hyphens, for example 3-2-145, and is
                        // the key for the duplicate check before saving.
                        Cierres_caja cierreCaja = new Cierres_caja()
                        {
                            Aux_NombreFichero = item.NombreFichero,
                            Id = Guid.NewGuid(),
                            Importe_inicial = 0.00M,
                            Importe_final_caja = item.Declarado,
                            Importe_cierre_entradas = item.Entrada,
                            Importe_cierre_salidas = item.Salida,
                            Importe_declarado = item.Declarado,
                            Fecha_apertura_caja = item.FechaArqueo.ToDateTime(),
                            Fecha_cierre_caja = item.FechaArqueo.ToDateTime() + item.Hora.ToTimeSpan(),
                            Importe_diferencia_esperado_efectivo = item.Descuadre.ToDecimal(),
                            Usuario_cierra = item.Empleado,
                            Usuario_inicia = item.Empleado,
                            Fk_centro = cop.Codigo,
                            Terminal = (short)terminal.Codigo,
                            Num_cierre_externo = item.CodigoEstablecimiento + "-" + item.Terminal + "-" + item.ArqueoNum,
                            Numero_remesa_externa = item.NumeroRemesaExterna
                        };

                        movsCajaBD_aux.Clear();
                        // Movement headers belong to this closure when establishment, terminal and
                        // closure number all match. Each movement inside a matching header becomes
                        // one candidate row linked to the closure's new Id.
                        foreach (var mcc in movsCaja.Where(x => x.CodigoEstablecimiento == item.CodigoEstablecimiento && x.Terminal == item.Terminal && x.ArqueoNum == item.ArqueoNum))
                        {
                            foreach (var movCaja in mcc.MovimientosCaja)
                            {
                                // Fk_forma_pago always comes from the DTO's TPV payment form,
                                // whatever the movement type.
                                var mc = new Movimientos_caja()
                                {
                                    Fk_cierre_caja = cierreCaja.Id,
                                    Fecha = movCaja.FechaMovimiento.ToDateTime() + movCaja.HoraMovimiento.ToTimeSpan(),
                                    Concepto = movCaja.TipoMovimiento + (movCaja.Observaciones.IsNullOrEmptyOrWhiteSpace() ? "" : " / " + movCaja.Observaciones).Left(100),
                                    Fk_forma_pago = dto.Forma_pago_TPV,
                                };
                                // Withdrawals, cash outflows and payments become outflows (S), and
                                // cash inflows become inflows (E); each keeps the file amount. The
                                // default label sitting before Descuadre has no effect, since C#
                                // matches case labels by value.
                                switch (movCaja.TipoMovimiento)
                                {
                                    case "Retirada":
                                    case "Salida de caja":
                                    case "Pago":
                                        mc.Importe = movCaja.Importe.ToDecimal();
                                        mc.E_S = "S";
                                        break;
                                    case "Entrada de caja":
                                        mc.Importe = movCaja.Importe.ToDecimal();
                                        mc.E_S = "E";
                                        break;
                                    case "Fianza":// Se suma en Importe Inicial para que sume en le arqueo
                                        // A deposit of 50 raises Importe_inicial from 0 to 50 and
                                        // produces no movement row, because the filter below drops
                                        // Fianza rows.
                                        cierreCaja.Importe_inicial += movCaja.Importe.ToDecimal();
                                        break;
                                    default:
                                        break;
                                    // A discrepancy is stored as a positive amount, with the
                                    // direction taken from its sign: +3.20 becomes E 3.20, and
                                    // -5.50 becomes S 5.50. A zero discrepancy, like any type not
                                    // listed, leaves Importe and E_S unset on the row.
                                    case "Descuadre":

                                        if (movCaja.Importe.ToDecimal() > 0)
                                        {
                                            mc.Importe = movCaja.Importe.ToDecimal();
                                            mc.E_S = "E";
                                        }
                                        if (movCaja.Importe.ToDecimal() < 0)
                                        {
                                            mc.Importe = movCaja.Importe.ToDecimal() * -1;
                                            mc.E_S = "S";
                                        }
                                        break;
                                }
                                mc.Terminal = cierreCaja.Terminal;
                                // Rows are staged unless the DTO turns off movement import. Fianza
                                // rows are never staged, because their amount already went into
                                // the closure's initial amount.
                                if (!dto.No_importar_movimientos_caja && movCaja.TipoMovimiento != "Fianza")
                                {
                                    movsCajaBD_aux.Add(mc);
                                }
                            }
                        }
                        // Ticket processing for this closure starts from an empty staging list.
                        // The variables declared next are reused for every line of every ticket
                        // and delivery note of the closure.
                        tiquetsBD_aux.Clear();
                        Facturas_simpl_formas_pago facturaSimpFp;
                        Formas_de_pago formaPago;
                        Facturas_simpl_lineas lineaFacSimpl;
                        Articulo articulo;
                        Ivas_personas_articulos ivaPersonasArticulos;
                        Iva iva;
                        FacturaImpuestoLinea_HiOffice impuesto;
                        string codAlm;
                        Articulos_centros aCentro;
                        byte? ventaSeleccionLote;
                        // Tickets are matched to the closure by the same three-part key as the
                        // movements.
                        foreach (var itFac in factTiq.Where(x => x.CodigoEstablecimiento == item.CodigoEstablecimiento && x.Terminal == item.Terminal && x.ArqueoNum == item.ArqueoNum))
                        {
                            // CREAR LA FACTURA CABECERA
                            var fac = new Facturas_simpl_cabecera()
                            {
                                Id = Guid.NewGuid()
                            };
                            long numF = itFac.FacturaNumero.ToLong();

                            // The simplified-invoice series is found by the ticket's Serie_icg.
                            // Without a match the ticket is skipped with an error. The invoice
                            // number is the file number converted to long.
                            var seriefact = db.Series_facturas_venta_simpl.FirstOrDefault(x => x.Serie_icg == itFac.FacturaSerie);
                            if (seriefact == null)
                            {
                                objImportar.LiteralList.AddError($"Error al leer fichero tiquets {itFac.FacturaSerie}-{itFac.FacturaNumero}: La serie {itFac.FacturaSerie} de ICG no está asociada a una serie en Solrelor");
                                continue;
                            }
                            fac.Serie = seriefact.Serie;
                            fac.Numero = numF;
                            fac.Usuario = Variables.UsuarioApp;
                            //// Es un poco fuerte tirar de la divisa de la persona,  para bien o para mal todos las facturas de ventas(simpl) van en euros y solo se deberia permitir que 
                            //// este campo pueda ser modificable por el usuario solo en las facturas de venta normales que sea decir el codigo icg 06010 perteneciente a la serie 01102
                            fac.Fk_divisa = p.Divisa;
                            // The currency comes from the parameters row, not from the customer.
                            // The currency entity is loaded as well, because ActualizaImportes
                            // receives it for every line.
                            fac.Divisa = db.Divisas.FirstOrDefault(x => x.Codigo == fac.Fk_divisa); ;
                            // The invoice time is the ticket date plus its hour. Fecha_operacion
                            // records when the import ran.
                            fac.Fecha_hora = itFac.FacturaFecha.ToDateTime() + itFac.Hora.ToTimeSpan();
                            fac.Fecha_operacion = DateTime.Now;
                            fac.Iva_incluido = itFac.ImpuestosIncluidos;
                            fac.Terminal = cierreCaja.Terminal.ToShort();
                            fac.Fk_centro = cierreCaja.Fk_centro.ToInt();
                            // The customer code comes from ReferenciaCliente. ClienteCodigo only
                            // appears in error messages.
                            fac.Fk_cliente = itFac.ReferenciaCliente.ToString();
                            fac.Fk_cierre_caja = cierreCaja.Id;
                            // Calcular los representantes añadiendo el del clientee
                            // Rellenar ahora los datos de cliente de la factura de ventas ( no habia mientras no se ha guardado la factura)
                            // En algunos casos el 'cliente_codigo' es en blanco '' o sea que como solo falla la cabecera de venta
                            // se puede hacer que continue el import con lo que tenga añadido
                            var cliente = db.Personas.FirstOrDefault(x => x.Codigo == fac.Fk_cliente);
                            // A missing customer skips the whole ticket. Every line's VAT lookup
                            // needs the customer's Grupo_iva_emitido.
                            if (cliente == null)
                            {
                                objImportar.LiteralList.AddError($"Error al leer fichero tiquets {itFac.FacturaSerie}-{itFac.FacturaNumero}: El cliente refCliente:{itFac.ReferenciaCliente} codigoICG:{itFac.ClienteCodigo} no existe en la base de datos");
                                continue;
                            }
                            if (cliente.Fk_representante1.HasValue())
                            {
                                fac.Fk_representante1 = cliente.Fk_representante1;
                            }
                            if (cliente.Fk_representante2.HasValue())
                            {
                                fac.Fk_representante2 = cliente.Fk_representante2;
                            }

                            // The amount handed over equals the document total, and the change is
                            // zero. Both totals are set again from TotalDocumento once the lines
                            // are built.
                            fac.Importe_total_entregado = itFac.TotalDocumento;
                            fac.Cambio_entregar = 0.0M;
                            // CREAR AHORA UNA FACTURA FORMA PAGO
                            foreach (var fpIcg in itFac.FormasPago.GroupBy(c => c.CodFormaPago))
                            {
                                // Payments are grouped by payment code and summed, so two cash
                                // entries of 10 and 5 give one payment row of 15. A code with no
                                // Formas_de_pago row for its Codigo_icg records an error and skips
                                // only that group.
                                facturaSimpFp = new Facturas_simpl_formas_pago();
                                facturaSimpFp.Serie = fac.Serie;
                                facturaSimpFp.Numero = fac.Numero;
                                facturaSimpFp.Importe = fpIcg.Sum(c => c.ImporteFormaPago).ToDecimal();
                                // Ahora busca con la correspondencia de ICG y le asigna el código al fp
                                strAux = fpIcg.First().CodFormaPago.ToString();

                                formaPago = db.Formas_de_pago.FirstOrDefault(x => x.Codigo_icg == strAux);
                                if (formaPago == null)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer fichero tiquets {itFac.FacturaSerie}-{itFac.FacturaNumero}: La Forma de pago {fpIcg.First().CodFormaPago} de ICG no está asociada a una Forma de pago en Solrelor");
                                    continue;
                                }
                                facturaSimpFp.Fk_forma_pago = formaPago.Codigo;

                                fac.Facturas_simpl_formas_pago.Add(facturaSimpFp);
                            }

                            // Crear las lineas de factura
                            int numLin = 0;
                            // Each file line becomes one simplified-invoice line. A failed check
                            // records an error and drops only that line, so the rest of the
                            // invoice is still built.
                            foreach (var itFcLin in itFac.FacturaLineas)
                            {
                                numLin++;

                                lineaFacSimpl = new Facturas_simpl_lineas();
                                lineaFacSimpl.Id = Guid.NewGuid();
                                lineaFacSimpl.Serie = fac.Serie;
                                lineaFacSimpl.Numero = fac.Numero;
                                // The line number is taken from the file rather than counted here.
                                lineaFacSimpl.Linea = itFcLin.NumeroLinia.ToShort();
                                lineaFacSimpl.Tarifa_iva_incluido = fac.Iva_incluido;
                                strAux = itFcLin.ReferenciaArticulo.ToString();
                                // The article is loaded together with its Articulos_centros rows,
                                // which the warehouse choice further down reads.
                                articulo = db.Articulos.Include("Articulos_centros").FirstOrDefault(x => x.Codigo == strAux);
                                if (articulo == null)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: El artículo {itFcLin.ReferenciaArticulo} no existe en la base de datos");
                                    continue;
                                }
                                lineaFacSimpl.Fk_articulo = itFcLin.ReferenciaArticulo.ToString();
                                lineaFacSimpl.Articulo_descripcion = itFcLin.Articulo.ToString();
                                // An inventory state of 1 marks the line as not inventoried.
                                if (articulo.Estado_inventario.ToInt() == 1)
                                {
                                    lineaFacSimpl.No_inventariable = true;
                                }
                                lineaFacSimpl.Cantidad = itFcLin.Unidades.ToDecimal();
                                // With tax-included tariffs, the file price goes to PVP and the
                                // tax-included discount is used. Otherwise the price fills both
                                // gross and net price, and the plain discount is used. Either way,
                                // Tipo_calculo_dto1 is set to 1 whenever a discount amount is
                                // present.
                                if (lineaFacSimpl.Tarifa_iva_incluido.ToBool())
                                {
                                    lineaFacSimpl.PVP = itFcLin.Precio;
                                    if (itFcLin.ImporteDtoImpIncluidos.HasValue)
                                    {
                                        lineaFacSimpl.Importe_dto1 = itFcLin.ImporteDtoImpIncluidos;
                                        lineaFacSimpl.Valor_dto1 = itFcLin.PorcentajeDto;
                                        lineaFacSimpl.Tipo_calculo_dto1 = 1;
                                    }
                                }
                                else
                                {
                                    lineaFacSimpl.Precio_bruto = lineaFacSimpl.Precio_neto = itFcLin.Precio;
                                    if (itFcLin.ImporteDto.HasValue)
                                    {
                                        lineaFacSimpl.Importe_dto1 = itFcLin.ImporteDto;
                                        lineaFacSimpl.Valor_dto1 = itFcLin.PorcentajeDto;
                                        lineaFacSimpl.Tipo_calculo_dto1 = 1;
                                    }
                                }
                                // Prompt-payment and special discounts are always zero on imported
                                // lines.
                                lineaFacSimpl.Imp_dto_pp = 0.00M;
                                lineaFacSimpl.Valor_dto_esp = 0.00M;
                                lineaFacSimpl.Imp_dto_esp = 0.00M;

                                //** Sacar con el articulo de la lin y el cliente sacar el iva
                                if (!articulo.Grupo_iva_emitido.HasValue)
                                {
                                    // Both the article and the customer need a VAT group, because
                                    // the VAT code is looked up by that pair of groups.
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: El artículo {itFcLin.ReferenciaArticulo} no tiene grupo de iva emitido informado en su ficha");
                                    continue;
                                }
                                if (!cliente.Grupo_iva_emitido.HasValue)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: El cliente refCliente:{itFac.ReferenciaCliente} codigoICG:{itFac.ClienteCodigo} no tiene grupo de iva emitido informado en su ficha");
                                    continue;
                                }
                                // The pair of groups selects a row that names the VAT code. A
                                // missing pair row, or a code with no Ivas row, drops the line
                                // with an error.
                                ivaPersonasArticulos = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == cliente.Grupo_iva_emitido && x.Grupo_articulo == articulo.Grupo_iva_emitido);
                                iva = null;
                                if (ivaPersonasArticulos != null)
                                {
                                    iva = db.Ivas.FirstOrDefault(x => x.Codigo == ivaPersonasArticulos.Codigo_iva);
                                    if (iva == null)
                                    {
                                        objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: No existe un iva para el artículo {itFcLin.ReferenciaArticulo} y el cliente refCliente:{itFac.ReferenciaCliente} codigoICG:{itFac.ClienteCodigo}");
                                        continue;
                                    }

                                }
                                else
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: Los grupos de iva del artículo {itFcLin.ReferenciaArticulo} y el cliente refCliente:{itFac.ReferenciaCliente} codigoICG:{itFac.ClienteCodigo} no están relacionados");
                                    continue;
                                }

                                impuesto = itFcLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 2); // Según el asesor con el 2 te sirve para todas las configuraciones
                                // Each line must carry a type 2 tax entry, which supplies the VAT
                                // amount. The type 3 and type 4 entries read further down are
                                // optional.
                                if (impuesto == null)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {fac.Serie}-{fac.Numero}: No existe un impuesto de tipo IVA");
                                    continue;
                                }

                                // ICG's percentage must equal Solrelor's Pc_iva exactly, so for
                                // example 21.00 against 21 passes, but 10 against 21 rejects the
                                // line.
                                if (impuesto != null && impuesto.PorcentajeImpuestoLin != iva.Pc_iva.ToDecimal())
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Factura simplificada {itFac.FacturaSerie}-{itFac.FacturaNumero}: El iva de la linea {itFcLin.NumeroLinia}  ({impuesto.PorcentajeImpuestoLin}%) y articulo {itFcLin.ReferenciaArticulo}-{itFcLin.Articulo} no coincide con el iva del artículo de Solrelor({iva.Pc_iva} % )");
                                    continue;
                                }
                                // The rates start from the VAT code. The surcharge and withholding
                                // rates may then be replaced by the file's type 3 and type 4
                                // entries.
                                lineaFacSimpl.Fk_codigo_iva = iva.Codigo;
                                lineaFacSimpl.Valor_iva = iva.Pc_iva.ToDecimal();
                                lineaFacSimpl.Valor_recargo = iva.Pc_re;
                                lineaFacSimpl.Valor_irpf = iva.Pc_irpf;
                                lineaFacSimpl.Aplicacion_irpf = iva.Aplicacion_irpf;

                                // ActualizaImportes runs first, with zero extra discounts and the
                                // invoice currency. The assignments after it then overwrite base
                                // and VAT, and also gross and net for tax-excluded tariffs, so
                                // these carry the file amounts.
                                lineaFacSimpl.ActualizaImportes(0.0M, 0.0M, fac.Divisa);
                                if (!lineaFacSimpl.Tarifa_iva_incluido.ToBool())
                                {
                                    // Gross = base + discount. For example, a base of 90 with a
                                    // discount of 10 gives a gross of 100. A null ImporteDto counts
                                    // as zero.
                                    lineaFacSimpl.Importe_bruto = itFcLin.ImporteBaseImponible + itFcLin.ImporteDto.GetValueOrDefault();
                                    lineaFacSimpl.Importe_neto = itFcLin.ImporteBaseImponible;
                                }
                                lineaFacSimpl.Importe_base = itFcLin.ImporteBaseImponible;
                                lineaFacSimpl.Importe_iva = impuesto.TotalImporteImpuestoLin.ToDecimal();
                                // Type 3 entries carry the equivalence surcharge and type 4 the
                                // withholding. When present they replace the rate and set the
                                // amount. When absent, the rates from the VAT code stay, and the
                                // amount fields keep what ActualizaImportes set.
                                impuesto = itFcLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 3);
                                if (impuesto != null)
                                {
                                    lineaFacSimpl.Valor_recargo = impuesto.PorcentajeImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Importe_recargo = impuesto.TotalImporteImpuestoLin.ToDecimal();
                                }
                                impuesto = itFcLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 4);
                                if (impuesto != null)
                                {
                                    lineaFacSimpl.Valor_irpf = impuesto.PorcentajeImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Importe_irpf = impuesto.TotalImporteImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Aplicacion_irpf = iva.Aplicacion_irpf;
                                }

                                //// Ahora cargar todo los datos del artículo en la linea FacturaSimplif
                                codAlm = null;
                                // The warehouse is chosen in this order: the article's usual
                                // warehouse for this centre; the article's entry warehouse, if it
                                // belongs to the invoice centre; the centre's usual warehouse; and
                                // last the parameters' usual warehouse, kept only if it belongs to
                                // the invoice centre, otherwise null.
                                aCentro = articulo.Articulos_centros.FirstOrDefault(c => c.Fk_centro == fac.Fk_centro);
                                if (aCentro != null && aCentro.Fk_almacen_habitual.HasValue())
                                {
                                    codAlm = articulo.Articulos_centros.FirstOrDefault(c => c.Fk_centro == fac.Fk_centro).Fk_almacen_habitual;
                                }
                                if (codAlm == null)
                                {
                                    // If Fk_almacen_entradas points to a warehouse that does not
                                    // exist, it is treated as belonging to no centre.
                                    if (articulo.Fk_almacen_entradas.HasValue() && db.Almacenes.FirstOrDefault(x => x.Codigo == articulo.Fk_almacen_entradas)?.Fk_centro == fac.Fk_centro)
                                    {
                                        codAlm = articulo.Fk_almacen_entradas;
                                    }
                                }
                                if (codAlm == null && cop.Fk_almacen_habitual.HasValue())
                                {
                                    codAlm = cop.Fk_almacen_habitual;
                                }
                                if (codAlm == null)
                                {
                                    codAlm = p.Fk_almacen_habitual;
                                    if (db.Almacenes.FirstOrDefault(x => x.Codigo == p.Fk_almacen_habitual)?.Fk_centro == fac.Fk_centro)
                                    {
                                        codAlm = p.Fk_almacen_habitual;
                                    }
                                    else codAlm = null;
                                }

                                // Lot handling depends on the article's TPV lot selection. A value
                                // of 3 uses the article's default purchase lot, or the parameters'
                                // TPV lot when that is blank. A value of 0, or 1 when the DTO
                                // treats FIFO as manual, uses the DTO's manual-selection default
                                // lot. Any other value leaves warehouse and lot unset on the line.
                                ventaSeleccionLote = articulo.Seleccion_lotes_tpv;
                                if (ventaSeleccionLote == 3)
                                {
                                    lineaFacSimpl.Fk_almacen = codAlm;
                                    lineaFacSimpl.Lote = (articulo.Lote_por_defecto_compras.IsNullOrEmptyOrWhiteSpace() ? p.Lote_defecto_tpv : articulo.Lote_por_defecto_compras);
                                }
                                ventaSeleccionLote = articulo.Seleccion_lotes_tpv;
                                if (ventaSeleccionLote == 0 || (ventaSeleccionLote == 1 && dto.TratarFifoComoManual.ToBool()))
                                {
                                    lineaFacSimpl.Fk_almacen = codAlm;
                                    lineaFacSimpl.Lote = dto.LoteDefectoSelManual;
                                }
                                // The line total and the tax-included total both take the file's
                                // ImporteTotal.
                                lineaFacSimpl.Importe_total_linea = itFcLin.ImporteTotal;
                                lineaFacSimpl.Importe_impuestos_incluidos = itFcLin.ImporteTotal;
                                fac.Facturas_simpl_lineas.Add(lineaFacSimpl);
                            }

                            // After the totals are recomputed, each row of Facturas_simpl_ivas
                            // takes its VAT, surcharge and withholding amounts from the
                            // document-level file taxes of matching type. A file tax matches when
                            // Percents.EquivalentBetweenPercentsWithoPoint accepts its percentage
                            // against the row's rate.
                            fac.ActualizaTotalesIvasImpuestos();
                            foreach (var pieIva in fac.Facturas_simpl_ivas)
                            {
                                var impuestoDif = itFac.FacturaImpuestos.Where(b => b.CodigoTipoImpuesto == 2 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_iva)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_iva = impuestoDif.TotalImporteImpuesto;
                                }
                                impuestoDif = itFac.FacturaImpuestos.Where(b => b.CodigoTipoImpuesto == 3 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_recargo)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_recargo = impuestoDif.TotalImporteImpuesto;
                                }
                                impuestoDif = itFac.FacturaImpuestos.Where(b => b.CodigoTipoImpuesto == 4 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_irpf)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_irpf = impuestoDif.TotalImporteImpuesto;
                                }
                                // The row total is base plus VAT plus surcharge minus withholding.
                                // For base 100, VAT 21, surcharge 5.20 and withholding 15, it
                                // gives 111.20.
                                pieIva.Importe_total = pieIva.Importe_base.ToDecimal() + pieIva.Importe_iva.ToDecimal() + pieIva.Importe_recargo.ToDecimal()
                                                       - pieIva.Importe_irpf.ToDecimal();
                            }
                            // The invoice total and the amount handed over are set to the file's
                            // document total, whatever the lines add up to.
                            fac.Total_factura = fac.Importe_total_entregado = itFac.TotalDocumento;
                            // Miramos que hay lineas en la factura destino si no las hay ya no hay nada que hacer
                            if (!itFac.FacturaLineas.Any(x => x.BancoLinea == 0) && fac.Facturas_simpl_lineas.Any())
                            {
                                // The ticket is staged only when none of its file lines has
                                // BancoLinea 0 and at least one line passed the checks. A ticket
                                // with no file lines passes the first test but fails the second.
                                tiquetsBD_aux.Add(fac);
                            }
                            // es un ticket a crédito con solo lo que aparece en cab ( 1 sola linea que simmula que es un crédito al carro)
                            if (itFac.DocumentoTipo == 2 && fac.Facturas_simpl_lineas.Any())
                            {
                                // For document type 2 with lines, a line with BancoLinea 1 and no
                                // analytic code only adds a warning through LiteralList.Add.
                                // Otherwise a sales invoice is derived from the ticket, using the
                                // sales series whose Serie_icg matches the ticket series.
                                if (itFac.FacturaLineas.Where(x => x.BancoLinea == 1 && x.CodigoAnalitica == null).Any())
                                {
                                    objImportar.LiteralList.Add($"Aviso: La factura de venta  {itFac.FacturaSerie}-{itFac.FacturaNumero} en HIOPOS que está facturando el albarán {itFac.FacturaLineas.First().albaranSerie}-{itFac.FacturaLineas.First().albaranNumero} NO se importará. Revise si se ha facturado en Solrelor.", TypeLiteralEnum.Warning);
                                }
                                else
                                {
                                    var serie_fact = db.Series_facturas_venta.FirstOrDefault(x => x.Serie_icg == itFac.FacturaSerie);
                                    if (serie_fact == null || serie_fact.Serie_icg.IsNullOrEmptyOrWhiteSpace())
                                    {
                                        objImportar.LiteralList.AddError($"Error al leer Tiquet {itFac.FacturaSerie}-{itFac.FacturaNumero}: La serie {itFac.FacturaSerie} de ICG no está asociada a una serie de facturas de venta en Solrelor.Se necesita para facturar el tiquet.");
                                        continue;
                                    }
                                    // The derived sales invoice is staged in its own list. When
                                    // saving, it is found again by the simplified series and
                                    // number it came from.
                                    Facturas_venta facVenta = GetFacturaVentaFromTiquet(fac, serie_fact.Serie, true);
                                    facturasVentaBD_aux.Add(facVenta);
                                }
                            }
                        }

                        // Gestionar los albaranes de venta
                        albsVentaBD_aux.Clear();
                        // Delivery notes use the same three-part key. They are mapped onto
                        // simplified-invoice objects, which the saving phase turns into Alb_venta
                        // records.
                        foreach (var itAlb in albs.Where(x => x.CodigoEstablecimiento == item.CodigoEstablecimiento && x.Terminal == item.Terminal && x.ArqueoNum == item.ArqueoNum))
                        {
                            var fac = new Facturas_simpl_cabecera()
                            {
                                Id = Guid.NewGuid()
                            };
                            // The series comes from the Series_albaranes_venta row whose Serie_icg
                            // matches the note's series.
                            var analAlb = db.Series_albaranes_venta.FirstOrDefault(x => x.Serie_icg == itAlb.AlbaranSerie);
                            if (analAlb == null)
                            {
                                objImportar.LiteralList.AddError($"Error al leer Albarán de venta {itAlb.AlbaranSerie}-{itAlb.AlbaranNumero}: La serie {itAlb.AlbaranSerie} de ICG no está asociada a una serie en Solrelor");
                                continue;
                            }
                            fac.Serie = analAlb.Serie;
                            var numAlb = itAlb.AlbaranNumero.ToLong();
                            fac.Numero = numAlb;
                            fac.Usuario = Variables.UsuarioApp;
                            fac.Fk_divisa = p.Divisa;
                            fac.Divisa = db.Divisas.FirstOrDefault(x => x.Codigo == fac.Fk_divisa);
                            fac.Fecha_hora = itAlb.AlbaranFecha.ToDateTime() + itAlb.AlbaranHora.ToTimeSpan();
                            fac.Fecha_operacion = DateTime.Now;
                            fac.Iva_incluido = itAlb.ImpuestosIncluidos;
                            fac.Terminal = cierreCaja.Terminal.ToShort();
                            fac.Fk_centro = cierreCaja.Fk_centro.ToInt();
                            fac.Fk_cliente = itAlb.ReferenciaCliente.ToString();
                            fac.Fk_cierre_caja = cierreCaja.Id;
                            // Total_factura is set early because the single payment row below
                            // needs it. It is set again after the tax summary.
                            fac.Total_factura = itAlb.TotalDocumentoCab;
                            //// Calcular el cliente
                            strAux = itAlb.ReferenciaCliente.ToString();
                            // An unknown customer skips the note. The message tells a blank
                            // customer code apart from a code that does not exist.
                            var cli = db.Personas.FirstOrDefault(x => x.Codigo == strAux);
                            if (cli == null)
                            {
                                objImportar.LiteralList.AddError($"Error al leer Albarán de venta {fac.Serie}-{fac.Numero}: {(strAux.IsNullOrEmptyOrWhiteSpace() ? "Cliente en blanco en el fichero." : $"Cliente {strAux} inexistente.")}");
                                continue;
                            }
                            if (cli.Fk_representante1.HasValue())
                            {
                                fac.Fk_representante1 = cli.Fk_representante1;
                            }
                            if (cli.Fk_representante2.HasValue())
                            {
                                fac.Fk_representante2 = cli.Fk_representante2;
                            }
                            // The note's file data supplies no payments here. Instead, one payment
                            // row for the full total uses the customer's TPV payment form, so a
                            // customer without one skips the note.
                            if (!cli.Forma_pago_TPV.HasValue)
                            {
                                objImportar.LiteralList.AddError($"Error al leer Albarán de venta {fac.Serie}-{fac.Numero}: El cliente {itAlb.ReferenciaCliente} no tiene forma de pago asignada");
                                continue;
                            }
                            fac.Facturas_simpl_formas_pago.Add(new Facturas_simpl_formas_pago()
                            {
                                Serie = fac.Serie,
                                Numero = fac.Numero,
                                Fk_forma_pago = cli.Forma_pago_TPV.ToInt(),
                                Importe = fac.Total_factura.ToDecimal()
                            });

                            // Lines are built as for tickets, except that the presence of the
                            // article and customer VAT groups is not checked before the VAT pair
                            // lookup.
                            foreach (var itAlbLin in itAlb.AlbaranesLineas)
                            {
                                lineaFacSimpl = new Facturas_simpl_lineas();
                                lineaFacSimpl.Id = Guid.NewGuid();
                                lineaFacSimpl.Serie = fac.Serie;
                                lineaFacSimpl.Numero = fac.Numero;
                                lineaFacSimpl.Linea = itAlbLin.NumeroLinea.ToShort();
                                lineaFacSimpl.Tarifa_iva_incluido = fac.Iva_incluido;
                                strAux = itAlbLin.ReferenciaArticulo.ToString();
                                articulo = db.Articulos.FirstOrDefault(x => x.Codigo == strAux);
                                if (articulo == null)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer Albarán de venta {fac.Serie}-{fac.Numero}: El artículo {itAlbLin.ReferenciaArticulo} no existe en la base de datos");
                                    continue;
                                }
                                lineaFacSimpl.Fk_articulo = itAlbLin.ReferenciaArticulo.ToString();
                                lineaFacSimpl.Articulo_descripcion = itAlbLin.Articulo.ToString();
                                if (articulo.Estado_inventario.ToInt() == 1)
                                {
                                    lineaFacSimpl.No_inventariable = true;
                                }
                                lineaFacSimpl.Cantidad = itAlbLin.Unidades.ToDecimal();
                                if (lineaFacSimpl.Tarifa_iva_incluido.ToBool())
                                {
                                    lineaFacSimpl.PVP = itAlbLin.Precio;
                                    if (itAlbLin.ImporteDtoImpIncluidos.HasValue)
                                    {
                                        lineaFacSimpl.Importe_dto1 = itAlbLin.ImporteDtoImpIncluidos;
                                        lineaFacSimpl.Valor_dto1 = itAlbLin.PorcentajeDto;
                                        lineaFacSimpl.Tipo_calculo_dto1 = 1;
                                    }
                                }
                                else
                                {
                                    lineaFacSimpl.Precio_bruto = lineaFacSimpl.Precio_neto = itAlbLin.Precio;
                                    if (itAlbLin.ImporteDto.HasValue)
                                    {
                                        lineaFacSimpl.Importe_dto1 = itAlbLin.ImporteDto;
                                        lineaFacSimpl.Valor_dto1 = itAlbLin.PorcentajeDto;
                                        lineaFacSimpl.Tipo_calculo_dto1 = 1;
                                    }
                                }
                                lineaFacSimpl.Imp_dto_pp = 0.00M;
                                lineaFacSimpl.Imp_dto_esp = 0.00M;

                                //** Sacar con el articulo de la lin y el cliente sacar el iva1
                                ivaPersonasArticulos = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == cli.Grupo_iva_emitido && x.Grupo_articulo == articulo.Grupo_iva_emitido);
                                iva = null;
                                if (ivaPersonasArticulos != null)
                                {
                                    iva = db.Ivas.FirstOrDefault(x => x.Codigo == ivaPersonasArticulos.Codigo_iva);
                                    if (iva == null)
                                    {
                                        objImportar.LiteralList.AddError($"Error al leer el albarán {fac.Serie}-{fac.Numero}: No existe un iva para el artículo {itAlbLin.ReferenciaArticulo} y el cliente refCliente:{itAlb.ReferenciaCliente} codigoICG:{itAlb.ClienteCodigo}");
                                        continue;
                                    }
                                }
                                else
                                {
                                    objImportar.LiteralList.AddError($"Error al leer el albarán {fac.Serie}-{fac.Numero}: Los grupos de iva del artículo {itAlbLin.ReferenciaArticulo} y el cliente refCliente:{itAlb.ReferenciaCliente} codigoICG:{itAlb.ClienteCodigo} no están relacionados");
                                    continue;
                                }
                                var impuestoAlb = itAlbLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 2); // Según el asesor con el 2 te sirve para todas las configuraciones
                                if (impuestoAlb == null)
                                {
                                    objImportar.LiteralList.AddError($"Error al leer el albarán  {fac.Serie}-{fac.Numero}: No existe un impuesto de tipo IVA");
                                    continue;
                                }

                                if (impuestoAlb != null && impuestoAlb.PorcentajeImpuestoLin != iva.Pc_iva.ToDecimal())
                                {
                                    objImportar.LiteralList.AddError($"Error al leer el albarán  {fac.Serie}-{fac.Numero}: El iva de la linea {itAlbLin.NumeroLinea} ({impuestoAlb.PorcentajeImpuestoLin}%) y articulo {itAlbLin.ReferenciaArticulo}-{itAlbLin.Articulo}  no coincide con el iva del artículo de Solrelor ({iva.Pc_iva} % )");
                                    continue;
                                }

                                lineaFacSimpl.Fk_codigo_iva = iva.Codigo;
                                lineaFacSimpl.Valor_iva = iva.Pc_iva.ToDecimal();
                                lineaFacSimpl.Valor_recargo = iva.Pc_re;
                                lineaFacSimpl.Valor_irpf = iva.Pc_irpf;
                                lineaFacSimpl.Aplicacion_irpf = iva.Aplicacion_irpf;

                                lineaFacSimpl.ActualizaImportes(0.0M, 0.0M, fac.Divisa);
                                if (!lineaFacSimpl.Tarifa_iva_incluido.ToBool())
                                {
                                    // Gross is base plus discount, so a base of 45 with a discount
                                    // of 5 gives 50. A null discount counts as zero.
                                    lineaFacSimpl.Importe_bruto = itAlbLin.ImporteBaseImponible + itAlbLin.ImporteDto.GetValueOrDefault();
                                    lineaFacSimpl.Importe_neto = itAlbLin.ImporteBaseImponible;
                                }
                                lineaFacSimpl.Importe_base = itAlbLin.ImporteBaseImponible;
                                lineaFacSimpl.Importe_iva = impuestoAlb.TotalImporteImpuestoLin.ToDecimal();
                                impuestoAlb = itAlbLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 3);
                                if (impuestoAlb != null)
                                {
                                    lineaFacSimpl.Valor_recargo = impuestoAlb.PorcentajeImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Importe_recargo = impuestoAlb.TotalImporteImpuestoLin.ToDecimal();
                                }
                                impuestoAlb = itAlbLin.LineasImpuestos.FirstOrDefault(x => x.CodigoTipoImpuesto == 4);
                                if (impuestoAlb != null)
                                {
                                    lineaFacSimpl.Valor_irpf = impuestoAlb.PorcentajeImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Importe_irpf = impuestoAlb.TotalImporteImpuestoLin.ToDecimal();
                                    lineaFacSimpl.Aplicacion_irpf = iva.Aplicacion_irpf;
                                }
                                //// Ahora cargar todo los datos del artículo en la linea FacturaSimplif
                                codAlm = null;
                                // The warehouse choice follows the same four-step order as for
                                // ticket lines.
                                aCentro = articulo.Articulos_centros.FirstOrDefault(c => c.Fk_centro == fac.Fk_centro);
                                if (aCentro != null && aCentro.Fk_almacen_habitual.HasValue())
                                {
                                    codAlm = articulo.Articulos_centros.FirstOrDefault(c => c.Fk_centro == fac.Fk_centro).Fk_almacen_habitual;
                                }
                                if (codAlm == null)
                                {
                                    if (articulo.Fk_almacen_entradas.HasValue() && db.Almacenes.FirstOrDefault(x => x.Codigo == articulo.Fk_almacen_entradas)?.Fk_centro == fac.Fk_centro)
                                    {
                                        codAlm = articulo.Fk_almacen_entradas;
                                    }
                                }
                                if (codAlm == null && cop.Fk_almacen_habitual.HasValue())
                                {
                                    codAlm = cop.Fk_almacen_habitual;
                                }
                                if (codAlm == null)
                                {
                                    codAlm = p.Fk_almacen_habitual;
                                    if (db.Almacenes.FirstOrDefault(x => x.Codigo == p.Fk_almacen_habitual)?.Fk_centro == fac.Fk_centro)
                                    {
                                        codAlm = p.Fk_almacen_habitual;
                                    }
                                    else codAlm = null;
                                }

                                // The lot rules match the ticket lines, except that only a null
                                // default purchase lot falls back to the parameters' TPV lot; a
                                // blank one is kept.
                                ventaSeleccionLote = articulo.Seleccion_lotes_tpv;
                                if (ventaSeleccionLote == 3)
                                {
                                    lineaFacSimpl.Fk_almacen = codAlm;
                                    lineaFacSimpl.Lote = (articulo.Lote_por_defecto_compras == null ? p.Lote_defecto_tpv : articulo.Lote_por_defecto_compras);
                                }
                                ventaSeleccionLote = articulo.Seleccion_lotes_tpv;
                                if (ventaSeleccionLote == 0 || (ventaSeleccionLote == 1 && dto.TratarFifoComoManual.ToBool()))
                                {
                                    lineaFacSimpl.Fk_almacen = codAlm;
                                    lineaFacSimpl.Lote = dto.LoteDefectoSelManual;
                                }
                                lineaFacSimpl.Importe_total_linea = itAlbLin.ImporteTotal;
                                lineaFacSimpl.Importe_impuestos_incluidos = itAlbLin.ImporteTotal;
                                fac.Facturas_simpl_lineas.Add(lineaFacSimpl);
                            }

                            // The tax summary rows are adjusted as for tickets, but against the
                            // note's AlbaranesImpuestos.
                            fac.ActualizaTotalesIvasImpuestos();
                            foreach (var pieIva in fac.Facturas_simpl_ivas)
                            {
                                var impuestoDif = itAlb.AlbaranesImpuestos.Where(b => b.CodigoTipoImpuesto == 2 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_iva)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_iva = impuestoDif.TotalImporteImpuesto;
                                }
                                impuestoDif = itAlb.AlbaranesImpuestos.Where(b => b.CodigoTipoImpuesto == 3 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_recargo)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_recargo = impuestoDif.TotalImporteImpuesto;
                                }
                                impuestoDif = itAlb.AlbaranesImpuestos.Where(b => b.CodigoTipoImpuesto == 4 && Percents.EquivalentBetweenPercentsWithoPoint((decimal)b.PorcentajeImpuesto, (decimal)pieIva.Valor_irpf)).FirstOrDefault();
                                if (impuestoDif != null)
                                {
                                    pieIva.Importe_irpf = impuestoDif.TotalImporteImpuesto;
                                }
                                pieIva.Importe_total = pieIva.Importe_base.ToDecimal() + pieIva.Importe_iva.ToDecimal() + pieIva.Importe_recargo.ToDecimal()
                                                       - pieIva.Importe_irpf.ToDecimal();
                            }
                            // The total and the amount handed over both end at the header total
                            // from the file.
                            fac.Total_factura = fac.Importe_total_entregado = itAlb.TotalDocumentoCab;
                            albsVentaBD_aux.Add(fac);
                        }
                        // Antes de añadir más datos ya se pueden guardar los basicos
                        // Marcar que en una remesa solo pueda entrar 1 cierre y los movimientos de caja son obligatorios y es una sola remesa los movs de caja
                        bool realguardar = true;
                        // A closure is accepted only if the parsed data holds at least one
                        // movement header and at least one ticket with its key. The test reads the
                        // parsed lists, so tickets dropped during conversion still count here.
                        if (!movsCaja.Any(x => x.CodigoEstablecimiento == item.CodigoEstablecimiento && x.Terminal == item.Terminal && x.ArqueoNum == item.ArqueoNum) || !factTiq.Any(x => x.CodigoEstablecimiento == item.CodigoEstablecimiento && x.Terminal == item.Terminal && x.ArqueoNum == item.ArqueoNum))
                        {
                            realguardar = false;
                            objImportar.LiteralList.AddError($"El arqueo número {item.ArqueoNum} no tiene tiquets o movimiento de caja. No se importará ningún cierre hasta que todos estén correctos.Fichero {cierreCaja.Aux_NombreFichero}");
                        }

                        // The external closure number built above is checked through
                        // CIERRE_CAJA_EXISTE_BY_NUM_CIERRE_EXTERNO. A closure already stored is
                        // refused, so running the same remittance again does not store it twice.
                        if (CIERRE_CAJA_EXISTE_BY_NUM_CIERRE_EXTERNO(cierreCaja.Num_cierre_externo).DeSerializa<bool>())
                        {
                            realguardar = false;
                            objImportar.LiteralList.AddError($"El cierre (Establecimiento-Terminal-Num cierre) {cierreCaja.Num_cierre_externo} ya existe en la base de datos. No se importará un cierre existente.Fichero {cierreCaja.Aux_NombreFichero}");
                        }
                        // Only here do an accepted closure's staged rows reach the final lists. A
                        // rejected closure also adds an error, which on its own blocks the whole
                        // database phase.
                        if (realguardar)
                        {
                            // Añadir los registros en la base de datos
                            albsVentaBD.AddRange(albsVentaBD_aux);
                            tiquetsBD.AddRange(tiquetsBD_aux);
                            facturasVentaBD.AddRange(facturasVentaBD_aux);
                            movsCajaBD.AddRange(movsCajaBD_aux);
                            cierresCajaBD.Add(cierreCaja);
                        }

                    }

                    // Any error recorded anywhere in the run, even for one line of one ticket,
                    // skips the whole database phase and leaves Estado false.
                    if (!objImportar.LiteralList.HasErrors())
                    {
                        // The inserts below run inside one TransactionScope with a 60-minute
                        // timeout. Leaving the using block without Complete rolls back everything
                        // written inside it. The HacerInsertAutomatico calls and the sales-invoice
                        // and delivery-note repository calls are given the second context, built
                        // from Variables.CadenaConexio.
                        Entities db2 = new Entities(Variables.CadenaConexio);
                        db2.CommandTimeout = 2000;
                        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 60, 0)))
                        {
                            try
                            {


                                Facturas_simpl_cabeceraRepository fscRepo = new Facturas_simpl_cabeceraRepository(db, Variables);
                                // Closures go first, then tickets with their sales invoices, then
                                // delivery notes, then cash movements. Tickets, notes and
                                // movements all refer to a closure Id through Fk_cierre_caja.
                                foreach (var bd in cierresCajaBD)
                                {
                                    HacerInsertAutomatico(db2, bd, "Cierres_caja", null);
                                }

                                foreach (var tiq in tiquetsBD)
                                {
                                    var numero = tiq.Numero;
                                    // A failing ticket insert returns at once with its message.
                                    // The scope is then disposed without Complete, so nothing from
                                    // this run is kept.
                                    var rf = fscRepo.CrearFacturaSimplificadaConInserts(db, tiq,true,true);
                                    if (!rf.Estado)
                                    {
                                        objImportar.Estado = false;
                                        objImportar.Mensaje = rf.Mensaje;
                                        objImportar.LiteralList.AddError(objImportar.Mensaje);
                                        return objImportar;
                                    }
                                    // The sales invoice staged for this ticket, if any, is found
                                    // by the simplified series and number it was derived from.
                                    var facturaVentaExiste = facturasVentaBD.FirstOrDefault(x=>x.Serie_factura_venta_simpl==tiq.Serie &&
                                                                                             x.Numero_factura_venta_simpl==tiq.Numero);
                                    if (facturaVentaExiste != null)
                                    {
                                        var facVentaRepo = new Facturas_ventaRepository(db2, Variables);
                                        // Each ticket line that has a lot produces a lot row
                                        // pointing to the line Id, with its warehouse and
                                        // quantity. That row is attached to the sales-invoice line
                                        // with the same Id only when that line already lists at
                                        // least one lot.
                                        foreach (var linaFacSimpl in tiq.Facturas_simpl_lineas)
                                        {
                                            if(linaFacSimpl.Lote != null)
                                            {
                                                var loteLinFacVenta = new Facturas_venta_lineas_lotes();
                                                loteLinFacVenta.Id = Guid.NewGuid();
                                                loteLinFacVenta.fk_Id_linea = linaFacSimpl.Id;
                                                loteLinFacVenta.Almacen = linaFacSimpl.Fk_almacen;
                                                loteLinFacVenta.Cantidad = linaFacSimpl.Cantidad.ToDecimal();
                                                loteLinFacVenta.Lote = linaFacSimpl.Lote;
                                                var linFacVenta = facturaVentaExiste.Facturas_venta_lineas.FirstOrDefault(x => x.Id == linaFacSimpl.Id);
                                                if(linFacVenta != null && linFacVenta.Facturas_venta_lineas_lotes.Any())
                                                {
                                                    linFacVenta.Facturas_venta_lineas_lotes.Add(loteLinFacVenta);
                                                }
                                            }
                                        }
                                        // The sales invoice is inserted with the second context. A
                                        // failure returns at once, and the transaction rolls back
                                        // as it does for tickets.
                                        ObjGlobal ff = facVentaRepo.CrearFacturaVentaConInserts(db2, facturaVentaExiste);
                                        if (!ff.Estado)
                                        {
                                            objImportar.Estado = false;
                                            objImportar.Mensaje = ff.Mensaje;
                                            objImportar.LiteralList.AddError(objImportar.Mensaje);
                                            return objImportar;
                                        }
                                    }
                                }
                                // Ahora cada albarán/tiquet venta
                                foreach (var albV in albsVentaBD)
                                {
                                    // Ahora se va a insertar las facturas de entradas de albarán
                                    Alb_venta alb = fscRepo.generateAlbaranFromFacturaSimpl(albV, albV.Facturas_simpl_formas_pago.First().Fk_forma_pago, albV.Serie, db2, true);
                                    // Each staged note becomes an Alb_venta built from its payment
                                    // row's form and its series, and is then inserted. First()
                                    // finds a row, because every staged note received exactly one
                                    // payment row when it was built.
                                    ObjGlobal ff = fscRepo.InsertarAlbaranVenta(db2, alb);
                                    if (!ff.Estado)
                                    {
                                        objImportar.Estado = false;
                                        objImportar.Mensaje = ff.Mensaje;
                                        objImportar.LiteralList.AddError(objImportar.Mensaje);
                                        return objImportar;
                                    }
                                }
                                foreach (var mCaja in movsCajaBD)
                                {
                                    // Cash movements are inserted last, with a list holding Codigo
                                    // passed as the last argument of HacerInsertAutomatico.
                                    HacerInsertAutomatico(db2, mCaja, "Movimientos_caja", new List<string>() { "Codigo" });
                                }
                                // Estado becomes true only after every insert has succeeded, just
                                // before Complete commits the scope.
                                objImportar.Estado = true;
                                scope.Complete();
                                db2.CommandTimeout = cmdTimeOutOld;
                            }
                            catch (Exception e)
                            {
                                // Any exception marks the run as failed and stores a message in
                                // Mensaje. The scope is left without Complete, so the inserts are
                                // rolled back.
                                scope.Dispose();
                                objImportar.Estado = false;
                                var ex = (e.Message);
                                if (e.InnerException != null)
                                {
                                    ex = (e.InnerException != null ? " - " + e.InnerException.Message : string.Empty);
                                }
                                objImportar.Mensaje = ex;
                            }

                           
                        }
                        // Files are moved only after a committed import. After an error they stay
                        // in the source folders, so a later run can pick up the same remittance
                        // again.
                        if (objImportar.Estado)
                        {
                            // The list is built from the parsed records, so only files that
                            // yielded at least one record are moved. Distinct keeps each file name
                            // once per type.
                            List<string> ficheros = new List<string>();
                            ficheros.AddRange(cajas.Select(x => x.NombreFichero).Distinct());
                            ficheros.AddRange(factTiq.Select(x => x.NombreFichero).Distinct());
                            ficheros.AddRange(movsCaja.Select(x => x.NombreFichero).Distinct());
                            ficheros.AddRange(albs.Select(x => x.NombreFichero).Distinct());
                            // Movemos los ficheros con remesa X a la carpeta importados 
                            foreach (var item in ficheros)
                            {
                                // Each file is uploaded from its local copy into the remote
                                // Importados folder and removed from the remote source folder. It
                                // is then moved locally into Importados, deleting any older copy
                                // first because File.Copy does not overwrite.
                                string dirComplet = dto.RutaServidor + @"\" + item;
                                ftp.UploadFile(dirComplet, dto.RutaParcialFtp + @"/Importados", item);
                                ftp.DeleteFile(dto.RutaParcialFtp, item);
                                //Si no existe la ruta carpeta la hacemos
                                if (!System.IO.Directory.Exists(dto.RutaServidor + @"\Importados"))
                                {
                                    System.IO.Directory.CreateDirectory(dto.RutaServidor + @"\Importados");
                                }
                                if (System.IO.File.Exists(dto.RutaServidor + @"\Importados\" + item))
                                {
                                    System.IO.File.Delete(dto.RutaServidor + @"\Importados\" + item);
                                }
                                System.IO.File.Copy(dirComplet, dto.RutaServidor + @"\Importados\" + item);
                                System.IO.File.Delete(dirComplet);
                            }
                        }
                    }
                    else
                    {
                        objImportar.Estado = false;
                    }
                }
                else
                {
                    // Reached when the folder lists files but none match the remittance number
                    // under any of the four prefixes.
                    objImportar.LiteralList.AddError($"Remesa nº {remesa} : No se han localizado ficheros de Tiquets-Cierres-Movs caja para importar");
                }
            } 
            else
            {
                // Reached when the FTP listing is null or contains no entries.
                objImportar.LiteralList.AddError($"No hay ninún fichero en esa ruta FTP.");
            }
            // Every path that does not return early ends here. By this point Estado is true only
            // if the transaction committed and the files were moved.
            return objImportar;
        }

    }
}
