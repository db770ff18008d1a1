/*
 * API controller for Series_contratos_compra, open only to authenticated callers. Its endpoints
 * are inherited from BasesControladors, which receives the context, the mapper and the table name
 * "Series_contratos_compra".
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers;

[Authorize]
[ApiController]
[Route("api/[controller]")]
public class Series_contratos_compraController : BasesControladors<Series_contratos_compraDto, Series_contratos_compra>
{
    private readonly System.Data.Common.DbConnection? dapper;

    public Series_contratos_compraController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Series_contratos_compra")
    {
    }
}
