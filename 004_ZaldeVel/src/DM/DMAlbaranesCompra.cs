/*
 * Stores the database context, mapper and DMs instance passed to its constructor in read-only
 * fields for later use.
 */
using ZaldeVel.DataContext;
using ZaldeVel.Helpers.Funciones;
using ZaldeVel.Models.DB;
using AutoMapper;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DM
{
    public partial class DMAlbaranesCompra
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DMs DMs;

        /// <summary>
        /// Arguments are stored as given, with no checks, and the readonly fields can be assigned
        /// only here.
        /// </summary>
        public DMAlbaranesCompra(SolrelorDbContext context, IMapper mapper, DMs dMs)
        {
            _context = context;
            this.mapper = mapper;
            this.DMs = dMs;
        }
    }
}
