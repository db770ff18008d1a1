/*
 * Declares one stored-procedure call that asynchronously returns stock rows to validate for a
 * document and its related documents, dates and article list, with an optional return-value
 * output.
 */
using ZaldeVel.DataModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZaldeVel.DataContext
{
	public interface ISolrelorDbContextProcedures
	{
		Task<List<sp_Get_EstocParaValidarResult>> sp_Get_EstocParaValidarAsync(string? stringDocAValidar, string? stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, string? stringListaArticulos, OutputParameter<int>? returnValue = null, System.Threading.CancellationToken? cancellationToken = default);
	}
}
