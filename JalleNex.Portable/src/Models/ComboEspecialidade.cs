/*
 * Pairs id_especialidade with nome_especialista, note the differing stems, in private fields
 * behind pass-through properties.
 */
namespace JalleNex.Portable.Models
{
    public class ComboEspecialidade
    {
        private int _id_especialidade;
        private string _nome_especialista;

        /// <summary>
        /// Reads 0 until set; nome_especialista reads null.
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

        public string nome_especialista
        {
            get
            {
                return _nome_especialista;
            }
            set
            {
                _nome_especialista = value;
            }
        }
    }
}
