/*
 * Exposes the two FinanceiroSoap operations as Task methods that return lists of app models.
 */
using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
	public interface IFinanceiroService
	{
		/// <summary>
		/// Takes the same argument order as BeginListaforma_pagamento, whose third parameter is
		/// named idsEmpHasSeg.
		/// </summary>
		Task<List<ComboFormaPagamento>> Listaforma_pagamento(int idEmpresa, int idSegmento, int idsHasEmpSeg);

		Task<List<ContaReceberInfo>> ListaContaRecerOrcamentoGenerico(int idEmpresa, int id_orcamento, string tipo);

	}
}
