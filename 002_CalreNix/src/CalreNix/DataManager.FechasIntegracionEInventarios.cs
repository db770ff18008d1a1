/*
 * Maintenance operations on DataManager, each returning an ObjGlobal whose Estado and Mensaje
 * report the outcome; every catch block adds the exception's message, its inner message and the
 * exception itself to Mensaje. One method rebuilds the due dates of sales invoices in a date
 * range, committing each invoice in its own TransactionScope. Another recomputes the accounting
 * VAT of purchase invoice VAT rows. Another creates customer discount groups named after each
 * customer. Three methods set or clear an integration date on one record. Two methods merge open
 * inventory headers of a date inside one transaction, and one of them then splits the surviving
 * header by almacen.
 */
using System;
using System.Linq;
using System.Data.Objects;
using BelteFen;
using Globales;
using Mapster;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;

namespace CalreNix {
  public partial class DataManager {

    /// <summary>
    /// Reads Serie and Numero of the sales invoices in the requested range, then rebuilds each
    /// invoice's vencimientos. The date test for each invoice and the commit that follows happen
    /// inside that invoice's transaction.
    /// </summary>
    public ObjGlobal RegeneraVencimientosFacVentaNUEVO(Condicion cond) {
      ObjGlobal objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_RegeneraVencimientosFacVentaNUEVO;

      try {
        var strSql = "";

        /* Esta SP genera los vencimientos para las facturas de venta,abonos y de intercentros
        * Actualizar filas vencimientos facturas venta, si una factura por cobrar tiene una fecha de vencimiento y se ha modificado la fecha de factura se actualiza el vto se se ha generado por defecto (no se ha cobrado ni conciliado).
        **/
        var Repository = new Facturas_ventaRepository(db, Variables);
        var repository_venc = new cartera_vencimientosRepository(db, Variables);

        // Control del rango de fechas
        strSql = "SELECT Serie,Numero FROM Facturas_venta WHERE 1=1";
        // "WHERE 1=1" lets each bound be appended with AND. An invalid or missing FechaInicio or
        // FechaFin leaves that side of the range open.
        if (cond.FechaInicio.EsFechaValida()) {
          strSql += " AND  Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
        }
        if (cond.FechaFin.EsFechaValida()) {
          // The end bound is strict and uses the day after FechaFin, so invoices dated on FechaFin
          // itself are included.
          strSql += " AND  Fecha_hora<" + Funciones.DTSqlServerHoraMin(cond.FechaFin.ToDateTime().AddDays(1));
        }

        var Facs = db.ExecuteStoreQuery<SerieNumero>(strSql).ToList();
        foreach (var FacVenta in Facs) {
          // Each invoice has its own scope. The DELETE below is committed only when ts.Complete
          // runs. When the check before regeneration fails, or the loop continues, the scope is
          // disposed without completing and that invoice's DELETE is undone.
          using (TransactionScope ts = new TransactionScope()) {
            // With no existing vencimientos nothing is deleted, and the code goes straight to
            // regeneration.
            if (!db.cartera_vencimientos.Any(x => x.SerieTipoDoc == Z.FacturaVenta.SerieTipoDoc && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero)) {
              // Si estos vencimientos se han generado por defecto (y no se ha cobrado ninguno, ni concialiado, se actualiza con la fecha de factura)
              // SI NO EXISTE VENCIMIENTO LO CREAMOS (AUNQE LA FECHA VENCIMIENTO ESTÉ VACÍA                      
            } else {
              // A null AuxBool counts as false. When it is true, an invoice that has any
              // vencimiento partly collected or closed is skipped untouched. When it is false, its
              // rows are deleted without these checks, and only the test before regeneration
              // decides whether the deletion commits.
              if (cond.AuxBool ?? false) {
                if (db.cartera_vencimientos.Any(x => x.SerieTipoDoc == Z.FacturaVenta.SerieTipoDoc && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero && (x.importe_cobrado != null && x.importe_cobrado > 0))) {
                  // Si ya se ha cobrado parte del vto, no se actualiza.
                  continue;
                }
                if (db.cartera_vencimientos.Any(x => x.SerieTipoDoc == Z.FacturaVenta.SerieTipoDoc && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero && x.Cerrado == true)) {
                  continue; // en el caso de que se hubiera facilitado intregración con lo vencimientos a true
                }
              }
              //elimina list vencimientos de bbdd
              strSql = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FV' AND Serie_documento={0} AND Numero_documento={1}";
              // Serie and Numero are passed as command parameters for {0} and {1}, not
              // concatenated into the SQL text.
              this.db.ExecuteStoreCommand(strSql, FacVenta.Serie, FacVenta.Numero);
            }

            // y ahora llamo a la función y regenero vtos              
            // Me aseguro que carga todas las líneas y  bases
            Facturas_venta Fac = Repository.GetByIdIncludeLineas(FacVenta.Serie, FacVenta.Numero);

            // Regeneration and commit happen only when the loaded invoice has no vencimiento with
            // a collected amount above zero and none closed. ActualizaVencimientos rebuilds the
            // list from the invoice. Each new row is added to the context, saved, and then the
            // scope is completed.
            if (!Fac.Vencimientos.Any(x => ((x.importe_cobrado ?? 0m) > 0 || x.Cerrado))) { // só si no hi ha cap vto cobrat ni tancat (integrat a la contabilitat)
              // el método SIEMPRE regenera las fechas....
              Fac.ActualizaVencimientos(null);
              // poso vencimientos nous a la BBDD i els deixo com a inserts
              foreach (cartera_vencimientos v in Fac.Vencimientos) {
                this.db.cartera_vencimientos.AddObject(v);
              }
              // Actualizar
              this.db.SaveChanges();
              ts.Complete();
            }
          }
        }

        // Estado is true even when invoices were skipped. An exception stops the loop, but
        // invoices already completed in earlier scopes stay committed.
        objResultado.Estado = true;
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }

    /// <summary>
    /// Loads every Fac_compra_ivas row and looks up its Ivas record by code. When that record has
    /// an accounting VAT value, the row takes that value and its contrapartida account, and the
    /// amount becomes base × value / 100, rounded to 2 decimals. For example, base 200 at 21 gives
    /// 4200 / 100 = 42.00, and base 33.33 at 10 gives 3.333, which becomes 3.33.
    /// </summary>
    public ObjGlobal RecalculaIvasContablesFacCompra() {
      int multiplicacionDecimales = 100;
      ObjGlobal objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_RecalculaIvasContablesFacCompra;
      try {
        var Repository = new Fac_compraRepository(db, Variables);
        var repository_venc = new cartera_vencimientosRepository(db, Variables);

        // ToList materialises every row before the loop, so the lookups below run while no reader
        // is open.
        foreach (Fac_compra_ivas item in db.Fac_compra_ivas.ToList()) {
          var iva = db.Ivas.FirstOrDefault(x => x.Codigo == item.Codigo_iva);
          if (iva.Valor_iva_contable != null) {
            item.Valor_iva_contable = iva.Valor_iva_contable;
            item.Fk_cc_contrapartida = iva.Fk_cc_contrapartida;
            item.Importe_iva_contable = ((item.Importe_base * item.Valor_iva_contable) / multiplicacionDecimales).Round(2);
          }
          // Every row is applied, including rows whose VAT record has no accounting value. A
          // single SaveChanges after the loop writes all of them together.
          db.Fac_compra_ivas.ApplyChanges(item);
        }
        db.SaveChanges();

        objResultado.Estado = true;
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en la actualizacion de tarifas: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }

    /// <summary>
    /// Gives customers a discount group whose Descripcion equals their full name or company name,
    /// reusing an existing group when one has that exact description. With sobreescribir true, all
    /// customers are reassigned. Otherwise only customers without a group are handled.
    /// </summary>
    public ObjGlobal CrearGruposDtoClienteYAsociar(bool sobreescribir) {
      ObjGlobal objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_CrearGruposDtoClienteYAsociar;
      try {
        var maxIntCodigo = db.Personas_grupos_dto.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
        // FirstOrDefault yields 0 on an empty table, so codes start at 1. Otherwise the next code
        // is the highest existing one plus 1; for example, a maximum of 7 gives 8. Each group
        // created in the loop takes the current value, and the value is then incremented.
        short nextCodigo = maxIntCodigo == 0 ? (short)1 : (short)(maxIntCodigo + 1);

        // The lookup below runs against this snapshot in memory, not against the database.
        var grupos = db.Personas_grupos_dto.ToList(); // ya que trabajamos con grupos en memoria

        var personasSinGrupoDto = db.Personas.Where(x => x.Cliente == true && (sobreescribir || !x.Fk_grupo_dto_cliente.HasValue)).ToList();

        foreach (var personaSinGrupoDto in personasSinGrupoDto) {
          // Todos los grupos los creamos con el nombre de la persona, a pesar de que puedan estar pendientes otros usuarios que compartan grupo, 
          // en principio se puede hacer un cambio de masiva para separar o juntar correctamente estos grupos creados.
          var grupo = grupos.FirstOrDefault(x => x.Descripcion == personaSinGrupoDto.NombreCompletoRazonSocial);

          if (grupo == null) {
            grupo = new Personas_grupos_dto();
            grupo.Codigo = nextCodigo;
            grupo.Descripcion = personaSinGrupoDto.NombreCompletoRazonSocial;
            db.Personas_grupos_dto.AddObject(grupo);

            nextCodigo++;
          }
          // Si se ha encontrado o creado se asocia a la persona actual.
          if (grupo != null) {
            // The person is linked by code. The new group and the person update are written
            // together by the single SaveChanges after the loop.
            personaSinGrupoDto.Fk_grupo_dto_cliente = grupo.Codigo;

            db.Personas.ApplyChanges(personaSinGrupoDto);

          }
        }

        db.SaveChanges();

        objResultado.Estado = true;
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en creación de grupos de descuento: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }

    /// <summary>
    /// Sets a sales invoice's integration date from a serialized invoice, matched by Serie and
    /// Numero. A value that IsDate rejects clears the date to null. Deserialization happens before
    /// the try, so its failure is not captured in the result.
    /// </summary>
    public ObjGlobal FacturasVentaCambiaFechaIntegracion(ObjGlobal fGlobal) {
      var objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_FacturasVentaCambiaFechaIntegracion;
      Facturas_venta Fac = fGlobal.DeSerializa<Facturas_venta>();
      try {
        var facturaExistente = db.Facturas_venta.FirstOrDefault(x => x.Serie == Fac.Serie && x.Numero == Fac.Numero);

        if (facturaExistente != null) {
          facturaExistente.Fecha_integracion = Fac.Fecha_integracion.IsDate() ? Fac.Fecha_integracion : (DateTime?)null;
          db.Facturas_venta.ApplyChanges(facturaExistente);
          objResultado.Estado = true;
        } else {
          objResultado.Mensaje = "Factura inexistente";
        }
        db.SaveChanges();
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en la actualizacion de la fecha de integración de la Factura de venta: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }

    /// <summary>
    /// Same flow as the sales version, applied to Fac_compra and matched by Serie and Numero.
    /// </summary>
    public ObjGlobal FacturasCompraCambiaFechaIntegracion(ObjGlobal fGlobal) {
      var objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_FacturasCompraCambiaFechaIntegracion;
      Fac_compra fac = fGlobal.DeSerializa<Fac_compra>();
      try {
        var facturaExistente = db.Fac_compra.FirstOrDefault(x => x.Serie == fac.Serie && x.Numero == fac.Numero);

        if (facturaExistente != null) {
          facturaExistente.Fecha_integracion = fac.Fecha_integracion.IsDate() ? fac.Fecha_integracion : (DateTime?)null;
          db.Fac_compra.ApplyChanges(facturaExistente);
          objResultado.Estado = true;
        } else {
          objResultado.Mensaje = "Factura inexistente";
        }
        db.SaveChanges();
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }

    /// <summary>
    /// Merges the inventory headers of one date that have no definitive update date. Headers are
    /// grouped by centro, or by centro and Serie when auxBool is true. In each group the header
    /// with the lowest Numero survives. For example, headers numbered 5, 3 and 9 keep 3, the lines
    /// of 5 and 9 are moved onto it, and headers 5 and 9 are deleted.
    /// </summary>
    public ObjGlobal UnificaInventariosPorCentroFecha(ObjGlobal fGlobal) {
      var objResultado = new ObjGlobal();
      var fecha = fGlobal.Fecha;
      bool agruparPorAlmacen = fGlobal.auxBool.ToBool();

      using (TransactionScope ts = new TransactionScope()) {
        try {
          var list = db.Inventario_cabecera.Where(x => (x.Fecha == fecha && x.Fecha_actualizacion_definitiva == null)).ToList();

          // Grouping with a null serie puts all series of a centro into one group.
          foreach (var grupado in agruparPorAlmacen
              ? list.GroupBy(x => new cw<int, string>(x.Fk_centro, x.Serie))
              : list.GroupBy(x => new cw<int, string>(x.Fk_centro, null))) {

            var centro = grupado.Key.Fk_centro;
            var serie = grupado.Key.Serie;
            // GroupBy never yields an empty group, so First always finds the surviving header.
            var cabeceraPrimera = grupado.OrderBy(x => x.Numero).First().Id;
            var cabecerasParaUnificar = grupado.Where(x => x.Id != cabeceraPrimera).ToList();

            // recorremos todos los elementos de la lista y simplemente actualizamos la cabeceray eliminamos las cabeceras
            foreach (var cab in cabecerasParaUnificar) {
              // Lines are repointed before their header is deleted, so no line is left pointing at
              // a removed header.
              EjecutarSql($"UPDATE INVENTARIO_LINEA SET Fk_cabecera='{cabeceraPrimera.ToString()}' WHERE fk_cabecera='{cab.Id.ToString()}'");
              EjecutarSql($"DELETE FROM  INVENTARIO_cabecera  WHERE Id='{cab.Id.ToString()}'");
            }

          }

          ts.Complete();

          objResultado.Estado = true;
          return objResultado;
        } catch (Exception ex) {
          // Disposing without Complete rolls back all the updates and deletes made in this call.
          // The using block then disposes the scope again.
          ts.Dispose();
          objResultado.Estado = false;
          objResultado.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
          objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
          objResultado.AddException(ex);
          return objResultado;
        }
      }
    }

    /// <summary>
    /// Merges the headers like UnificaInventariosPorCentroFecha. Then it splits the surviving
    /// header into one new header per distinct non-null Fk_almacen among its lines, and deletes the
    /// original when no lines remain on it.
    /// </summary>
    public ObjGlobal UTILIDADES_UNIFICAR_INVENTARIOS_A_FECHA_CENTRO_ALMACEN_FECHA(ObjGlobal fGlobal) {
      var objResultado = new ObjGlobal();
      var fecha = fGlobal.Fecha;
      bool agruparPorAlmacen = fGlobal.auxBool.ToBool();

      using (TransactionScope ts = new TransactionScope()) {
        try {
          var list = db.Inventario_cabecera.Where(x => (x.Fecha == fecha && x.Fecha_actualizacion_definitiva == null)).ToList();
          foreach (var grupado in agruparPorAlmacen
              ? list.GroupBy(x => new cw<int, string>(x.Fk_centro, x.Serie))
              : list.GroupBy(x => new cw<int, string>(x.Fk_centro, null))) {
            var centro = grupado.Key.Fk_centro;
            var serie = grupado.Key.Serie;
            var cabeceraPrimera = grupado.OrderBy(x => x.Numero).First();
            var idCabeceraPrimera = cabeceraPrimera.Id;
            var cabecerasParaUnificar = grupado.Where(x => x.Id != idCabeceraPrimera).ToList();
            // recorremos todos los elementos de la lista y simplemente actualizamos la cabeceray eliminamos las cabeceras
            foreach (var cab in cabecerasParaUnificar) {
              EjecutarSql($"UPDATE INVENTARIO_LINEA SET Fk_cabecera='{idCabeceraPrimera.ToString()}' WHERE fk_cabecera='{cab.Id.ToString()}'");
              EjecutarSql($"DELETE FROM  INVENTARIO_cabecera  WHERE Id='{cab.Id.ToString()}'");
            }

            // The split only runs for groups that had more than one header. A group with a single
            // header keeps its mixed almacenes.
            if (grupado.Count() > 1) {
              // The distinct almacen values are read after the merge, so they cover the lines
              // taken from every merged header.
              foreach (var idAlmacen in db.Inventario_linea.Where(x => x.Fk_cabecera == idCabeceraPrimera).Select(x => x.Fk_almacen).Distinct().ToList()) {
                // Lines with a null almacen stay on the surviving header.
                if (null != idAlmacen) {
                  var duplicado = cabeceraPrimera.Clone();
                  duplicado.MarkAsAdded();
                  duplicado.Id = Guid.NewGuid();
                  // Each clone takes the highest Numero in its serie plus 1; the serie text has
                  // its quotes doubled. Saving each clone before the next query means the next
                  // clone sees it. For example, if the serie's maximum is 12, the first clone
                  // becomes 13 and the next becomes 14.
                  var dt = TornaDataTableConsulta("select ISNULL(max(Numero), 0) + 1 FROM Inventario_cabecera WHERE Serie = '" + (duplicado.Serie ?? string.Empty).Replace("'", "''") + "'");
                  duplicado.Numero = dt.Rows[0][0].ToLong();
                  dt = null;
                  db.Inventario_cabecera.ApplyChanges(duplicado);
                  db.SaveChanges();

                  // Moves only the lines of this almacen onto the new header.
                  EjecutarSql($"UPDATE INVENTARIO_LINEA SET Fk_cabecera='{duplicado.Id.ToString()}' WHERE fk_cabecera='{idCabeceraPrimera.ToString()}' AND Fk_almacen='{idAlmacen.Replace("'", "''")}'");
                }
              }
              // The original header is removed only when no lines remain on it, which happens when
              // every line had a non-null almacen.
              EjecutarSql($"DELETE FROM  INVENTARIO_cabecera  WHERE Id='{idCabeceraPrimera.ToString()}' AND NOT EXISTS (SELECT 1 FROM INVENTARIO_LINEA WHERE fk_cabecera='{idCabeceraPrimera.ToString()}')");
            }
          }

          ts.Complete();

          objResultado.Estado = true;
          return objResultado;
        } catch (Exception ex) {
          ts.Dispose();
          objResultado.Estado = false;
          objResultado.Mensaje = "Error en la actualizacion de la fecha de integración de la factura de compra: " + ex.Message;
          objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
          objResultado.AddException(ex);
          return objResultado;
        }
      }
    }

    /// <summary>
    /// Same flow as the invoice versions, applied to accounting entry headers matched by entry
    /// number and accounting year.
    /// </summary>
    public ObjGlobal AsientoCambiaFechaIntegracion(ObjGlobal fGlobal) {
      var objResultado = new ObjGlobal();
      objResultado.opEspecial = OperacionEspecial.DataManager_CalreNix_AsientoCambiaFechaIntegracion;
      Asientos_cabecera fac = fGlobal.DeSerializa<Asientos_cabecera>();
      try {
        var existente = db.Asientos_cabecera.FirstOrDefault(x => x.numero_asiento == fac.numero_asiento && x.fk_ejercicio_contable == fac.fk_ejercicio_contable);

        if (existente != null) {
          existente.Fecha_integracion = fac.Fecha_integracion.IsDate() ? fac.Fecha_integracion : (DateTime?)null;
          db.Asientos_cabecera.ApplyChanges(existente);
          objResultado.Estado = true;
        } else {
          objResultado.Mensaje = "Número de asiento inexistente";
        }
        db.SaveChanges();
        return objResultado;
      } catch (Exception ex) {
        objResultado.Estado = false;
        objResultado.Mensaje = "Error en la actualizacion de la fecha de integración del asiento: " + ex.Message;
        objResultado.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
        objResultado.AddException(ex);
        return objResultado;
      }
    }
  }
}
