using AutoMapper;
using ZaldeVel.DataContext;
using ZaldeVel.Components;
using ZaldeVel.Util;
using AgrocoopNetCoreFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using AgrocoopNetCoreDataDTOs.DataDTOs;
using System.Data.Common;
using AgrocoopNetCoreDataDTOs.InsercionExcels;
using AgrocoopNetCoreDataDTOs.DataDTOAsoc;
using AgrocoopNetCoreDataDTOs.DataDTOsImportacion;
using System.Net.Http;
using AgrocoopNetCoreDataDTOs.DataDTOsAPI;
using AgrocoopNetCoreDataDTOs.DataDTOsAuxiliares;
using ExportadorNetCore;
using System.Transactions;
using PdfSharp;
using Microsoft.IdentityModel.Tokens;
using System.Security.Cryptography;
using GeneraComprobante;
using Microsoft.Extensions.Hosting;
using RestSharp;
using RestSharp.Authenticators;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Office.History;
using System.Web;
using System.Linq.Expressions;
using DevExpress.Utils;
using System.Security.Claims;
using RestSharp.Serializers;
using System.Text.Json;
using Dapper;
using UG.Licencias;
using AgrocoopNetCoreDataDTOs.DataDTOAsoc.Almacen;
using AgrocoopNetCoreFunciones.Designer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Microsoft.AspNetCore.Routing.Matching;
using Microsoft.AspNetCore.Http.Features;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using SkiaSharp;
using CalculosLiquidaciones;

namespace ZaldeVel.Controllers
{
    /// <summary>Controlador para las operaciones del inventario,<br />
    /// donde se pueden registrar los productos y stock en la tienda o stock de origen.<br />
    /// Conexiones:<br />
    /// Mediante Peticiones HTTP activacion de APIS (SELECT, INSERT, UPDATE, DELETE)<br /> 
    /// Entrada:<br />
    /// @web_api/api/Inventario<br />
    /// Estructura: Suministros</summary>
    [Authorize]
    [ApiController]
    [Route("api/[controller]")]
    public partial class InventarioController : ControllerBase
    {
        /// <summary>
        /// Database context. The class is partial, so other files of this controller use this field
        /// too.
        /// </summary>
        private AgrocoopDbContext _context;
        private IMapper mapper;
        /// <summary>
        /// Direct database connection held next to the EF Core context, so Dapper queries can run
        /// on it.
        /// </summary>
        private readonly DbConnection dapperConn;
        /// <summary>
        /// Document series for purchases, sales and harvest operations, kept as the SQL list the
        /// inventory queries put after IN / NOT IN: each code quoted, inside parentheses. Because
        /// the field is static, changing it affects every request the controller handles.
        /// </summary>
        private static string SeriesTipoDocComprasVentasOpCosechas = "('C','V','I','E','O','L','J','TC','TS','TP','TM','W')";
    }
}
