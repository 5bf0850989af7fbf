/*
 * Carries one object family with an id, a description and a three-state Ativo flag.
 */
namespace JalleNex.Portable.Models.DTO.Parametros
{
    public class FamiliaObjetoDTO
    {
        #region Propriedades

        public int IdFamObjMan { get; set; }
        public string DescricaoFamObjMan { get; set; }
        public bool? Ativo { get; set; }

        #endregion
    }
}
