/*
 * Keeps id_recurso and descricao_recurso in private fields behind properties that read and write
 * them with no checks.
 */
namespace JalleNex.Portable.Models
{
   public class ComboRecurso
    {
        private int _id_recurso;
        private string _descricao_recurso;

        /// <summary>
        /// Reads 0 until set; descricao_recurso stays null.
        /// </summary>
        public int id_recurso
        {
            get
            {
                return _id_recurso;
            }
            set
            {
                _id_recurso = value;
            }
        }

        public string descricao_recurso
        {
            get
            {
                return _descricao_recurso;
            }
            set
            {
                _descricao_recurso = value;
            }
        }
    }
}
