/*
 * Carries one object class with an id, a description and a nullable Ativo flag.
 */
namespace JalleNex.Portable.Models.DTO.Parametros
{
    public class ClasseObjetoDTO
    {
        #region Propriedades

        public int IdClasseObjMan { get; set; }
        public string DescricaoClasseObjMan { get; set; }
        public bool? Ativo { get; set; }

        #endregion
    }
}
