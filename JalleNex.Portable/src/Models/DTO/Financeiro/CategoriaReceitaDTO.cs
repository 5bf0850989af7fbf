/*
 * Carries one revenue category with an optional parent id, an optional company id and a nullable
 * MostrarGrupoDre int value.
 */
namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class CategoriaReceitaDTO
    {
        #region Propriedades

        public int IdCategoriaReceita { get; set; }
        public string DescricaoCategoriaReceita { get; set; }
        public int? IdParentCategoriaReceita { get; set; }
        public int? IdEmpresa { get; set; }
        public int? MostrarGrupoDre { get; set; }

        #endregion
    }
}
