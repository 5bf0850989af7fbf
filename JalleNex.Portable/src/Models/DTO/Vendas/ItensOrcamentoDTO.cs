/*
 * Carries one quote line item: quantity, unit value, the owning quote id, a total and descriptive
 * text.
 */
namespace JalleNex.Portable.Models.DTO.Vendas
{
    public class ItensOrcamentoDTO
    {
        #region Propriedades

        public int ID { get; set; }
        public int IdItensOrcamentoRapido { get; set; }
        public double Quantidade { get; set; }
        public double Valor { get; set; }
        public int IdOrcamento { get; set; }
        /// <summary>
        /// ValorTotal is its own stored field; nothing here derives it from Quantidade and Valor,
        /// so the two can disagree.
        /// </summary>
        public double ValorTotal { get; set; }
        public string Detalhes { get; set; }
        public string ProdutoServico { get; set; }
        
        #endregion
    }
}
