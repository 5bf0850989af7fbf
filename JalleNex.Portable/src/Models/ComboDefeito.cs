/*
 * Keeps id_defeito and descricao_defeito in private backing fields; the properties read and write
 * them with no validation.
 */
namespace JalleNex.Portable.Models
{
   public class ComboDefeito
    {
        private int _id_defeito;
        private string _descricao_defeito;

        /// <summary>
        /// Reads 0 until set, and the description reads null.
        /// </summary>
        public int id_defeito
        {
            get
            {
                return _id_defeito;
            }
            set
            {
                _id_defeito = value;
            }
        }

        public string descricao_defeito
        {
            get
            {
                return _descricao_defeito;
            }
            set
            {
                _descricao_defeito = value;
            }
        }
    }
}
