/*
 * Holds an id_causa and descricao_causa pair in private backing fields; the properties read and
 * write them directly with no checks.
 */
namespace JalleNex.Portable.Models
{
    public class ComboCausa
    {
        private int _id_causa;
        private string _descricao_causa;

        /// <summary>
        /// Reads 0 until set, while descricao_causa stays null.
        /// </summary>
        public int id_causa
        {
            get
            {
                return _id_causa;
            }
            set
            {
                _id_causa = value;
            }
        }

        public string descricao_causa
        {
            get
            {
                return _descricao_causa;
            }
            set
            {
                _descricao_causa = value;
            }
        }
    }
}
