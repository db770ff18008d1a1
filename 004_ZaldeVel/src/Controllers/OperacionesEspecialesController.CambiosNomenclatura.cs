/*
 * Replaces a company's business data with generated demo values inside one database transaction.
 * One POST action runs a fixed sequence of steps through EjecutarSuboperacionAsync, and each step
 * runs its queries on the shared dapperConn connection under the same transaction. If any step
 * reports failure, the whole run is rolled back; otherwise it is committed. Article names come
 * from GenerarNombreArticulo, which numbers repeated names with a counter dictionary held on the
 * controller. The steps that copy article descriptions and person names into document lines and
 * headers depend on running after the steps that rewrite Articulos and Personas.
 */
using BelteFen;
using SolrelorNetCoreFunciones;
using Microsoft.AspNetCore.Mvc;
using Dapper;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Takes no input and rewrites the tables shown here for demo use. The response is HTTP 200
        /// whether the run succeeds or fails, so callers must read the info and error messages
        /// collected in the ApiResp body.
        /// </summary>
        [HttpPost("CAMBIOS_NOMENCLATURA_DATOS_EMPRESA")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> CAMBIOS_NOMENCLATURA_DATOS_EMPRESA()
        {
            // Every step adds its own messages to this single response object, so one call can
            // return messages from several steps.
            ApiResp resp = new ApiResp();
            try
            {
                // The connection is a field shared by every step and is opened here only if it is
                // not already open. The transaction below needs an open connection.
                if (dapperConn.State != System.Data.ConnectionState.Open) await dapperConn.OpenAsync();
                // Every query below passes this transaction, so all the changes form one unit that
                // is either committed or rolled back together.
                var transaction = dapperConn.BeginTransaction();
                try
                {
                    // Each step's result is negated and OR-ed into err, so a single false result
                    // marks the run as failed. Because |= does not short-circuit, the later steps
                    // still run after a failure, and all their messages are still reported.
                    bool err = false;
                    err |= !await EjecutarSuboperacionAsync(resp, "Artículos - Descripción", async () =>
                    {
                        // All rows are read into a list before any update starts, so the reader is
                        // finished before the UPDATE commands run on the same connection. ISNULL
                        // turns a missing section into an empty string and a missing type into 0,
                        // so those articles share the key "|0". The ORDER BY decides which counter
                        // value each article receives within its section and type.
                        var articulos = (await dapperConn.QueryAsync<(string Codigo, string TipoSeccion, short CodigoTipo)>(
                            @"SELECT A.Codigo, ISNULL(A.Tipo_seccion,'') AS TipoSeccion, ISNULL(A.Fk_articulo_tipo, 0) AS CodigoTipo
                          FROM Articulos A
                          ORDER BY A.Tipo_seccion, A.Fk_articulo_tipo, A.Codigo",
                            transaction: transaction)).ToList();
                        foreach (var art in articulos)
                        {
                            var nombre = GenerarNombreArticulo(art.TipoSeccion, art.CodigoTipo);
                            // Limits the short description to the first 20 characters. For
                            // example, a 25-character name keeps only its first 20, while a
                            // 12-character name is used as it is.
                            var nombreCorto = nombre.Length > 20 ? nombre[..20] : nombre;
                            await dapperConn.ExecuteAsync(
                                "UPDATE Articulos SET Descripcion=@n, Descripcion_abreviada=@nc, Notas=NULL, Notas_internas=NULL WHERE Codigo=@c",
                                new { n = nombre, nc = nombreCorto, c = art.Codigo }, transaction: transaction, commandTimeout: 120);
                        }
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Personas - Datos personales", async () =>
                    {
                        // PersonaJuridica is nullable. Only true selects the legal-entity branch
                        // below; null and false both take the other branch.
                        var personas = (await dapperConn.QueryAsync<(string Codigo, bool? PersonaJuridica, bool Socio, bool Cliente, bool Proveedor, bool Transportista)>(
                            @"SELECT Codigo, Persona_juridica, Socio, Cliente, Proveedor, Transportista FROM Personas ORDER BY Codigo",
                            transaction: transaction)).ToList();
                        // idx is a 1-based position in the Codigo order. It seeds every generated
                        // value for a person (name, identifier, email, phones), so the same set of
                        // codes always gets the same values.
                        int idx = 0;
                        foreach (var p in personas)
                        {
                            idx++;
                            string razonSocial, nombre, apellido1, apellido2, identificacion;
                            if (p.PersonaJuridica == true)
                            {
                                // Legal entities get a generated business name and CIF. Their name
                                // fields are set to empty strings, not NULL.
                                razonSocial = GenerarRazonSocialJuridica(idx, p.Cliente, p.Proveedor, p.Socio, p.Transportista);
                                nombre = ""; apellido1 = ""; apellido2 = "";
                                identificacion = GenerarCIF(idx);
                            }
                            else
                            {
                                // The three generated parts are assigned to Nombre, Apellido1 and
                                // Apellido2 in the order written, and the business name is built
                                // from those same parts.
                                var (ap1, ap2, nom) = GenerarNombrePersonaFisica(idx);
                                nombre = ap1; apellido1 = ap2; apellido2 = nom;
                                razonSocial = $"{ap2} {nom}, {ap1}";
                                identificacion = GenerarNIF(idx);
                            }
                            // D4 pads idx to at least four digits: idx 7 gives demo0007, and idx
                            // 12345 gives demo12345. The same address is written to Email1 and to
                            // the invoice email column.
                            var email = $"demo{idx:D4}@cooperativa-demo.example";
                            // Besides the generated values, this update sets NULL on the contact,
                            // representative, driver, applicator, signature, note, code and
                            // coordinate columns of each person. The three phone numbers all come
                            // from idx, with a different second argument for each column.
                            await dapperConn.ExecuteAsync(@"UPDATE Personas SET
                                Razon_social=@rs, Nombre=@nom, Apellido1=@a1, Apellido2=@a2,
                                Identificacion=@nif, Email1=@email, Email2=NULL,
                                Telefono_particular=@tel, Telefono_trabajo=@tel2, Movil=@mov, Fax=NULL,
                                Web=NULL, Cuenta_twitter=NULL, Cuenta_facebook=NULL,
                                Correo_electronico_facturas=@email,
                                Nif_rep_legal=NULL, Nombre_rep_legal=NULL, Apellido1_rep_legal=NULL, Apellido2_rep_legal=NULL,
                                Conductor_nombre_habitual=NULL, Conductor_dni_habitual=NULL, Matricula_habitual=NULL,
                                Num_carnet_aplicador=NULL, Dni_propietario_carnet_aplicador=NULL,
                                Ropo_propietario_razon_fiscal=NULL, Ropo_propietario_direccion=NULL,
                                Ropo_propietario_email=NULL, Ropo_propietario_telefono=NULL,
                                Ropo_propietario_codigo_postal=NULL, Ropo_propietario_municipio=NULL,
                                Ropo_propietario_pais=NULL,
                                Firmafy_nombre=NULL, Firmafy_nif=NULL, Firmafy_cargo=NULL,
                                Firmafy_email=NULL, Firmafy_telefono=NULL, Firmafy_cif=NULL, Firmafy_empresa=NULL,
                                Notas=NULL, Notas_internas=NULL, Info_relevante_produccion=NULL,
                                CodigoNewsletter=NULL, Codigo_barras=NULL, Codigo_secundario=NULL, Codigo_externo=NULL,
                                Latitud=NULL, Longitud=NULL
                              WHERE Codigo=@c", new
                            {
                                rs = razonSocial,
                                nom = nombre,
                                a1 = apellido1,
                                a2 = apellido2,
                                nif = identificacion,
                                email,
                                tel = GenerarTelefono(idx, 96),
                                tel2 = GenerarTelefono(idx, 97),
                                mov = GenerarTelefono(idx, 6),
                                c = p.Codigo
                            }, transaction: transaction, commandTimeout: 120);
                        }
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Personas - Direcciones", async () =>
                    {
                        // Updating through the CTE changes Personas_direcciones directly. Rn
                        // numbers every address in person-then-code order, so each street name is
                        // unique. Numero is a checksum of the person code reduced to the range 1
                        // to 150, so all addresses of one person get the same number. The leading
                        // semicolon ends any statement before WITH.
                        await dapperConn.ExecuteAsync(@";WITH CTE AS (
                            SELECT Codigo, Codigo_persona, Via_publica, Direccion, Numero, Piso, Puerta, Telefono, email, Notas,
                                   ROW_NUMBER() OVER(ORDER BY Codigo_persona, Codigo) AS Rn
                            FROM Personas_direcciones
                          )
                          UPDATE CTE SET
                            Direccion = 'Calle Demo ' + CAST(Rn AS NVARCHAR),
                            Numero = CAST(ABS(CHECKSUM(Codigo_persona)) % 150 + 1 AS NVARCHAR),
                            Piso = NULL, Puerta = NULL,
                            Telefono = NULL, email = NULL, Notas = NULL", transaction: transaction, commandTimeout: 3600);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Personas - Cuentas bancarias", async () =>
                    {
                        // The IBAN is ES00, then four zero-padded digits from a checksum of the
                        // person code, then 16 zeros, for 24 characters in all. For example, a
                        // remainder of 37 gives ES0000370000000000000000. Every account of the
                        // same person gets the same value.
                        await dapperConn.ExecuteAsync(@"UPDATE Personas_cuentas SET
                            Iban = 'ES00' + RIGHT('0000' + CAST(ABS(CHECKSUM(Codigo_persona)) % 10000 AS VARCHAR), 4) + '0000000000000000',
                            Entidad = NULL, Oficina = NULL, Dc = '00',
                            Cuenta = '0000000000', Bic = NULL,
                            Descripcion = 'Cuenta demo'", transaction: transaction, commandTimeout: 3600);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Contactos", async () =>
                    {
                        // Each contact's name becomes "Contacto " plus its own code, and every
                        // personal, social and applicator field is cleared.
                        await dapperConn.ExecuteAsync(@"UPDATE Contacto SET
                            Nombre_apellidos = 'Contacto ' + CAST(Codigo AS NVARCHAR),
                            Direccion = NULL, Telefono_profesional = NULL, Telefono_movil = NULL,
                            Telefono_particular = NULL, Email1 = NULL, Email2 = NULL,
                            Url_twitter = NULL, Url_facebook = NULL, Notas = NULL,
                            Num_carnet_aplicador = NULL, Codigo_ropo = NULL,
                            Dni_propietario_carnet_aplicador = NULL,
                            Ropo_propietario_razon_fiscal = NULL, Ropo_propietario_direccion = NULL,
                            Ropo_propietario_email = NULL, Ropo_propietario_telefono = NULL,
                            Ropo_propietario_codigo_postal = NULL, Ropo_propietario_municipio = NULL,
                            Ropo_propietario_pais = NULL", transaction: transaction, commandTimeout: 3600);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Parámetros empresa", async () =>
                    {
                        // There is no WHERE clause, so every row of Parametros receives the same
                        // fixed company name, tax code, phone and email.
                        await dapperConn.ExecuteAsync(@"UPDATE Parametros SET
                            Sel_empresa_nombre = 'Coop. Agricola Demo',
                            Sel_empresa_cif = 'F12345678',
                            Sel_empresa_telefono = '900 000 000',
                            Sel_empresa_descripcion = 'Coop. Agricola Demo',
                            Sel_empresa_email = 'info@cooperativa-demo.example',
                            Sel_empresa_fax = ''", transaction: transaction, commandTimeout: 120);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Centros", async () =>
                    {
                        // The row numbers are computed in a derived table and joined back on
                        // Codigo. Both ROW_NUMBER calls use the same ordering, so the label and
                        // the suffix match. The remainder cycles through the five labels: row 1
                        // gives "Almacén Central 1", row 5 gives "Centro Logístico 5", and row 6
                        // gives "Almacén Central 6".
                        await dapperConn.ExecuteAsync(@"UPDATE C SET Descripcion = D.NuevoNombre
                          FROM Centros C
                          INNER JOIN (
                            SELECT Codigo,
                              CASE ROW_NUMBER() OVER(ORDER BY Codigo) % 5
                                WHEN 1 THEN 'Almacén Central'
                                WHEN 2 THEN 'Planta de Envasado'
                                WHEN 3 THEN 'Bodega Principal'
                                WHEN 4 THEN 'Nave Recepción'
                                WHEN 0 THEN 'Centro Logístico'
                              END + ' ' + CAST(ROW_NUMBER() OVER(ORDER BY Codigo) AS NVARCHAR) AS NuevoNombre
                            FROM Centros
                          ) D ON C.Codigo = D.Codigo", transaction: transaction, commandTimeout: 120);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Almacenes", async () =>
                    {
                        // Same scheme as the centres, but cycling through six labels. Row 6 gives
                        // "Zona expedición 6" and row 7 gives "Depósito 7".
                        await dapperConn.ExecuteAsync(@"UPDATE A SET Descripcion = D.NuevoNombre
                          FROM Almacenes A
                          INNER JOIN (
                            SELECT Codigo,
                              CASE ROW_NUMBER() OVER(ORDER BY Codigo) % 6
                                WHEN 1 THEN 'Depósito'
                                WHEN 2 THEN 'Cámara frigorífica'
                                WHEN 3 THEN 'Nave'
                                WHEN 4 THEN 'Silo'
                                WHEN 5 THEN 'Almacén'
                                WHEN 0 THEN 'Zona expedición'
                              END + ' ' + CAST(ROW_NUMBER() OVER(ORDER BY Codigo) AS NVARCHAR) AS NuevoNombre
                            FROM Almacenes
                          ) D ON A.Codigo = D.Codigo", transaction: transaction, commandTimeout: 120);
                    });
                    // Copies the rewritten Articulos.Descripcion into each document-line table, so
                    // it must run after the article step. Lines whose article code has no match
                    // are left unchanged by the inner joins. Facturas_venta_lineas joins on its
                    // Articulo column rather than Fk_articulo.
                    err |= !await EjecutarSuboperacionAsync(resp, "Líneas documentos - Artículos", async () =>
                    {
                        await dapperConn.ExecuteAsync(@"UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Alb_venta_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Alb_compra_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Facturas_venta_lineas L INNER JOIN Articulos ART ON L.Articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Fac_compra_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Ped_venta_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Ped_compra_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Pres_venta_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Contratos_compra_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;
                          UPDATE L SET L.Articulo_descripcion = ART.Descripcion FROM Contratos_venta_lineas L INNER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo;", transaction: transaction, commandTimeout: 3600);
                    });
                    // Copies the new Personas.Razon_social into document headers, so it must run
                    // after the person step. Simplified invoices are updated only where a customer
                    // name was already set, so rows with a NULL name stay NULL.
                    err |= !await EjecutarSuboperacionAsync(resp, "Cabeceras documentos - Personas", async () =>
                    {
                        await dapperConn.ExecuteAsync(@"UPDATE AV SET AV.Nombre_cliente = P.Razon_social FROM Alb_venta AV INNER JOIN Personas P ON AV.Codigo_cliente = P.Codigo;
                          UPDATE FV SET FV.Nombre_cliente = P.Razon_social FROM Facturas_venta FV INNER JOIN Personas P ON FV.Codigo_cliente = P.Codigo;
                          UPDATE FS SET FS.Nombre_cliente = P.Razon_social FROM Facturas_simpl_cabecera FS INNER JOIN Personas P ON FS.Fk_cliente = P.Codigo WHERE FS.Nombre_cliente IS NOT NULL;", transaction: transaction, commandTimeout: 3600);
                    });
                    err |= !await EjecutarSuboperacionAsync(resp, "Marcas", async () =>
                    {
                        // Brands are renamed "Marca 1", "Marca 2" and so on, numbered in Codigo
                        // order.
                        await dapperConn.ExecuteAsync(@";WITH CTE AS (
                            SELECT Codigo, Descripcion, ROW_NUMBER() OVER(ORDER BY Codigo) AS Rn FROM Marca
                          )
                          UPDATE CTE SET Descripcion = 'Marca ' + CAST(Rn AS NVARCHAR)", transaction: transaction, commandTimeout: 120);
                    });
                    // Committing only when no step failed means that a single failure also undoes
                    // the changes of every step that succeeded.
                    if (!err)
                    {
                        transaction.Commit();
                        resp.AddInfo("Empresa anonimizada correctamente para modo DEMO.");
                    }
                    else
                    {
                        transaction.Rollback();
                        resp.AddError("Se han producido errores. Se ha deshecho toda la operación (rollback).");
                    }
                    return Ok(resp);
                }
                finally
                {
                    // The finally block disposes the transaction on every path, including when an
                    // exception escapes the commit or the rollback.
                    transaction?.Dispose();
                }
            }
            catch (Exception e)
            {
                // Errors raised outside the steps land here, such as opening the connection,
                // starting the transaction, or the commit or rollback. Only the first inner
                // exception's message is added to the response.
                resp.AddError("Error general al anonimizar empresa: " + e.Message);
                if (e.InnerException != null) resp.AddError(e.InnerException.Message);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Builds an article name from a pool chosen by section and type, and counts how many times
        /// each section and type pair has been used in the _contadoresArticulo field. The nth
        /// article of a pair takes pool entry (n-1) modulo the pool size. Once the pool is used up,
        /// the count is added in parentheses: with a pool of 3, calls 1 to 3 return the plain
        /// entries, and call 4 returns the first entry followed by " (4)". The counts stay in the
        /// field between calls.
        /// </summary>
        private string GenerarNombreArticulo(string seccion, short codigoTipo)
        {
            string key = $"{seccion}|{codigoTipo}";
            if (!_contadoresArticulo.ContainsKey(key)) _contadoresArticulo[key] = 0;
            _contadoresArticulo[key]++;
            int contador = _contadoresArticulo[key];
            string[] pool = ObtenerPoolArticulos(seccion, codigoTipo);
            return pool[(contador - 1) % pool.Length] + (contador > pool.Length ? $" ({contador})" : "");
        }
    }
}
