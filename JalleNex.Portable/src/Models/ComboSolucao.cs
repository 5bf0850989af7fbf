/*
 * Keeps id_solucao and descricao_solucao in private fields behind properties that store values as
 * given, with no checks.
 */
namespace JalleNex.Portable.Models
{
   public class ComboSolucao
    {
        private int _id_solucao;
        private string _descricao_solucao;

        /// <summary>
        /// Reads 0 until set; descricao_solucao stays null.
        /// </summary>
        public int id_solucao
        {
            get
            {
                return _id_solucao;
            }
            set
            {
                _id_solucao = value;
            }
        }

        public string descricao_solucao
        {
            get
            {
                return _descricao_solucao;
            }
            set
            {
                _descricao_solucao = value;
            }
        }
    }
}
