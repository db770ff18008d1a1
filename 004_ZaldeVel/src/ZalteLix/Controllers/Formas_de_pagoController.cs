/*
 * Exposes the payment methods table read-only: one action returns all rows mapped to
 * Formas_de_pagoDto, the other looks one up by key.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalteLix.Controllers

{
    [Route("api/[controller]")]
    [ApiController]
    public class Formas_de_pagoController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        public Formas_de_pagoController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<Formas_de_pagoDto>>> GetFormasPago()
        {
            if (_context.Formas_de_pago == null)
            {
                return NotFound();
            }

            // Reads with change tracking on, so the loaded rows stay attached to this request's
            // context.
            var resp = mapper.Map<IEnumerable<Formas_de_pagoDto>>(await _context.Formas_de_pago.ToListAsync());
            return Ok(resp);
        }

        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Formas_de_pagoDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<Formas_de_pagoDto>> GetFormaPago(string id)
        {
            if (_context.Formas_de_pago == null)
            {
                return NotFound();
            }

            // The route id arrives as a string and is converted with ToInt, and FindAsync looks it
            // up by primary key, checking entities the context already tracks before querying.
            var resp = await _context.Formas_de_pago.FindAsync(id.ToInt());

            if (resp == null)
            {
                return NotFound();
            }
            else
            {
                return Ok(mapper.Map<Formas_de_pagoDto>(resp));
            }
        }
    }
}
