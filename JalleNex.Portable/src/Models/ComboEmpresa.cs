/*
 * Holds id_empresa and nome_empresa in private fields behind properties that pass values through
 * unchanged.
 */
namespace JalleNex.Portable.Models
{
    public class ComboEmpresa
    {
        private int  _id_empresa;
        private string _nome_empresa;

        /// <summary>
        /// Reads 0 until assigned; nome_empresa reads null.
        /// </summary>
        public int id_empresa
        {
            get
            {
                return _id_empresa;
            }
            set
            {
                _id_empresa = value;
            }
        }

        public string nome_empresa
        {
            get
            {
                return _nome_empresa;
            }
            set
            {
                _nome_empresa = value;
            }
        }
    }
}
