/*
 * Holds id_loja and nome_loja in private fields, with properties that store values unchanged.
 */
namespace JalleNex.Portable.Models
{
   public class ComboLojaUnidade
    {
        private int _id_loja;
        private string _nome_loja;

        /// <summary>
        /// Reads 0 until assigned; nome_loja reads null.
        /// </summary>
        public int id_loja
        {
            get
            {
                return _id_loja;
            }
            set
            {
                _id_loja = value;
            }
        }

        public string nome_loja
        {
            get
            {
                return _nome_loja;
            }
            set
            {
                _nome_loja = value;
            }
        }
    }
}
