/*
 * Holds id_empresa, id_valores_venda, descricao, lucro and padrao in private fields behind
 * properties that store values unchanged.
 */
namespace JalleNex.Portable.Models
{
    public class ComboValorVenda
    {
        private int _id_empresa;
        private int _id_valores_venda;
        private string _descricao;
        private double _lucro;
        private bool _padrao;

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

        public int id_valores_venda
        {
            get
            {
                return _id_valores_venda;
            }
            set
            {
                _id_valores_venda = value;
            }
        }

        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }

        /// <summary>
        /// lucro is a non-nullable double and reads 0 when unset; this class performs no
        /// calculation with it.
        /// </summary>
        public double lucro
        {
            get
            {
                return _lucro;
            }
            set
            {
                _lucro = value;
            }
        }

        /// <summary>
        /// Each instance keeps its own padrao flag, false by default. Nothing here compares it
        /// across instances, so more than one instance can be true at once.
        /// </summary>
        public bool padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                _padrao = value;
            }
        }
    }
}
