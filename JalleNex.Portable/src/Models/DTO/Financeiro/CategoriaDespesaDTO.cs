/*
 * Carries one expense category with an optional parent category id, an optional company id and a
 * nullable int flag named MostrarGrupoDre.
 */
namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class CategoriaDespesaDTO
    {
        #region Propriedades

        public int IdCategoriaDespesa { get; set; }
        public string DescricaoCategoriaDespesa { get; set; }
        public int? IdParentCategoriaDespesa { get; set; }
        public int? IdEmpresa { get; set; }
        public int? MostrarGrupoDre { get; set; }

        #endregion
    }
}
