/*
 * Holds ten values for one material: nine in private backing fields and one in a public field.
 * Each is exposed through a property that reads and writes its field directly, with no
 * computation. Quantities and prices are doubles, most of them nullable, so an absent value stays
 * null rather than 0.
 */
namespace JalleNex.Portable.Models
{
    public class ComboMaterial
    {
        private int _id_material;
        private string _descr_materiais;
        private bool _possui_lote;
        private double _estoque_atual;
        private double? _valor_material;
        private bool? _possui_variacoes;
        private double? _qtdeEstoqueSaida;
        private double? _qtdeEstoque;
        private double? _valorUnidade;
        private string _codigo_barra;

        /// <summary>
        /// This public field is also the storage behind filtro_agrupamento, so writing either the
        /// field or the property changes the same value.
        /// </summary>
        public string _filtro_agrupamento;

        public int id_material
        {
            get
            {
                return _id_material;
            }
            set
            {
                _id_material = value;
            }
        }

        public string descr_materiais
        {
            get
            {
                return _descr_materiais;
            }
            set
            {
                _descr_materiais = value;
            }
        }

        /// <summary>
        /// possui_lote is a plain bool defaulting to false, while possui_variacoes below is bool?
        /// and can also be null.
        /// </summary>
        public bool possui_lote
        {
            get
            {
                return _possui_lote;
            }
            set
            {
                _possui_lote = value;
            }
        }

        /// <summary>
        /// Non-nullable, so an unset estoque_atual reads 0, whereas qtdeEstoqueSaida, qtdeEstoque
        /// and valorUnidade read null until set.
        /// </summary>
        public double estoque_atual
        {
            get
            {
                return _estoque_atual;
            }
            set
            {
                _estoque_atual = value;
            }
        }

        public double? valor_material
        {
            get
            {
                return _valor_material;
            }
            set
            {
                _valor_material = value;
            }
        }

        public bool? possui_variacoes
        {
            get
            {
                return _possui_variacoes;
            }
            set
            {
                _possui_variacoes = value;
            }
        }

        /// <summary>
        /// No relation among qtdeEstoqueSaida, qtdeEstoque and estoque_atual is computed or checked
        /// here; each is stored independently.
        /// </summary>
        public double? qtdeEstoqueSaida
        {
            get
            {
                return _qtdeEstoqueSaida;
            }
            set
            {
                _qtdeEstoqueSaida = value;
            }
        }

        public double? qtdeEstoque
        {
            get
            {
                return _qtdeEstoque;
            }
            set
            {
                _qtdeEstoque = value;
            }
        }

        public double? valorUnidade
        {
            get
            {
                return _valorUnidade;
            }
            set
            {
                _valorUnidade = value;
            }
        }

        /// <summary>
        /// codigo_barra is kept as a string, so leading zeros survive; it is null until set.
        /// </summary>
        public string codigo_barra
        {
            get
            {
                return _codigo_barra;
            }
            set
            {
                _codigo_barra = value;
            }
        }

        public string filtro_agrupamento
        {
            get
            {
                return _filtro_agrupamento;
            }
            set
            {
                _filtro_agrupamento = value;
            }
        }
    }
}
