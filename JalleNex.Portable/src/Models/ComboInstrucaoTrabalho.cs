/*
 * Keeps id_instrucao_trabalho and titulo_instrucao_trabalho in private fields behind properties
 * that neither validate nor transform values.
 */
namespace JalleNex.Portable.Models
{
    public class ComboInstrucaoTrabalho
    {
        private int _id_instrucao_trabalho;
        private string _titulo_instrucao_trabalho;

        /// <summary>
        /// Reads 0 until set; the title stays null until a value is given.
        /// </summary>
        public int id_instrucao_trabalho
        {
            get
            {
                return _id_instrucao_trabalho;
            }
            set
            {
                _id_instrucao_trabalho = value;
            }
        }

        public string titulo_instrucao_trabalho
        {
            get
            {
                return _titulo_instrucao_trabalho;
            }
            set
            {
                _titulo_instrucao_trabalho = value;
            }
        }
    }
}
