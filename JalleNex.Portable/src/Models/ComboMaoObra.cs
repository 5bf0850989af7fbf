/*
 * Holds four values in private fields (idfuncionario, id_especialidade, nome_funcionario and
 * valor_hora), each behind a property that stores its input unchanged.
 */
namespace JalleNex.Portable.Models
{
    public class ComboMaoObra
    {
        private int _idfuncionario;
        private int _id_especialidade;
        private string _nome_funcionario;
        private double? _valor_hora;

        public int idfuncionario
        {
            get
            {
                return _idfuncionario;
            }
            set
            {
                _idfuncionario = value;
            }
        }

        /// <summary>
        /// This is a plain int, so it reads 0 until set.
        /// </summary>
        public int id_especialidade
        {
            get
            {
                return _id_especialidade;
            }
            set
            {
                _id_especialidade = value;
            }
        }

        public string nome_funcionario
        {
            get
            {
                return _nome_funcionario;
            }
            set
            {
                _nome_funcionario = value;
            }
        }

        /// <summary>
        /// This is the only nullable member. Null means no valor_hora was given, which differs from
        /// 0, and arithmetic with a null double? yields null.
        /// </summary>
        public double? valor_hora
        {
            get
            {
                return _valor_hora;
            }
            set
            {
                _valor_hora = value;
            }
        }
    }
}
