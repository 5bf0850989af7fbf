/*
 * Keeps id_conta and nome_conta in private fields behind pass-through properties that neither
 * validate nor change values.
 */
namespace JalleNex.Portable.Models
{
    public class ComboConta
    {
        private int _id_conta;
        private string _nome_conta;

        /// <summary>
        /// Reads 0 until assigned; nome_conta reads null.
        /// </summary>
        public int id_conta
        {
            get
            {
                return _id_conta;
            }
            set
            {
                _id_conta = value;
            }
        }

        public string nome_conta
        {
            get
            {
                return _nome_conta;
            }
            set
            {
                _nome_conta = value;
            }
        }
    }
}
