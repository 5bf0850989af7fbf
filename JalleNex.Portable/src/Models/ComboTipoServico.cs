/*
 * Holds id_tipo_servico and nome_tipo_servico in private fields, exposed by properties that pass
 * values through unchanged.
 */
namespace JalleNex.Portable.Models
{
    public class ComboTipoServico
    {
        private int _id_tipo_servico;
        private string _nome_tipo_servico;

        /// <summary>
        /// Reads 0 until assigned, and nome_tipo_servico reads null.
        /// </summary>
        public int id_tipo_servico
        {
            get
            {
                return _id_tipo_servico;
            }
            set
            {
                _id_tipo_servico = value;
            }
        }

        public string nome_tipo_servico
        {
            get
            {
                return _nome_tipo_servico;
            }
            set
            {
                _nome_tipo_servico = value;
            }
        }
    }
}
