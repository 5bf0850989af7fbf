/*
 * Holds six values for one payment option in private backing fields. Each is exposed by a property
 * that stores whatever it is given without validation.
 */
namespace JalleNex.Portable.Models
{
   public class ComboFormaPagamento
    {
        private int _id_forma_pagamento;
        private int _num_maximo_parcelas;
        private int _id_conta;
        private int? _intervalo_parcelas;
        private int _confirmacao_automatica;
        private string _descricao_forma_pagamento;

        public int id_forma_pagamento
        {
            get
            {
                return _id_forma_pagamento;
            }
            set
            {
                _id_forma_pagamento = value;
            }
        }

        /// <summary>
        /// No range check is done, so 0 or a negative count is stored as given.
        /// </summary>
        public int num_maximo_parcelas
        {
            get
            {
                return _num_maximo_parcelas;
            }
            set
            {
                _num_maximo_parcelas = value;
            }
        }

        /// <summary>
        /// id_conta is a plain int, so it reads 0 when not set.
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

        /// <summary>
        /// This is the only nullable member, so an unset interval (null) can be told apart from an
        /// explicit 0.
        /// </summary>
        public int? intervalo_parcelas
        {
            get
            {
                return _intervalo_parcelas;
            }
            set
            {
                _intervalo_parcelas = value;
            }
        }

        /// <summary>
        /// Typed as int rather than bool, it can hold values other than 0 and 1, and the setter
        /// does not restrict it.
        /// </summary>
        public int confirmacao_automatica
        {
            get
            {
                return _confirmacao_automatica;
            }
            set
            {
                _confirmacao_automatica = value;
            }
        }

        public string descricao_forma_pagamento
        {
            get
            {
                return _descricao_forma_pagamento;
            }
            set
            {
                _descricao_forma_pagamento = value;
            }
        }
    }
}
