/*
 * Carries one component family: an id, a description and a nullable Ativo flag.
 */
namespace JalleNex.Portable.Models.DTO.Parametros
{
    public class FamiliaComponentesDTO
    {
        #region Propriedades

        public int IdFamComp { get; set; }
        public string DescricaoFamComp { get; set; }
        public bool? Ativo { get; set; }

        #endregion
    }
}
