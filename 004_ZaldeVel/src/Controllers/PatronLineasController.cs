/*
 * Serves api/PatronLineas through the generic BasesControladors, typed with Patron_lineasDto and
 * the Patron_lineas model, adding no actions of its own.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;


namespace ZaldeVel.Controllers;


[ApiController]
[Route("api/[controller]")]
public class PatronLineasController : BasesControladors<Patron_lineasDto, DataModels.Patron_lineas>
{
    /// <summary>
    /// Passes the context and mapper through unchanged, plus the name Patron_lineas.
    /// </summary>
    public PatronLineasController( SolrelorDbContext context
                                    , IMapper mapper)
                                    : base(context, mapper, "Patron_lineas")
    {

    }
}
