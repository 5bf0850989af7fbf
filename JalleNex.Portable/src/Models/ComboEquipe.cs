/*
 * Keeps id_equipe and nome_equipe in private fields, exposed by properties with no checks or
 * conversion.
 */
namespace JalleNex.Portable.Models
{
    public class ComboEquipe
    {
        private int _id_equipe;
        private string _nome_equipe;

        /// <summary>
        /// Reads 0 until set; nome_equipe starts as null.
        /// </summary>
        public int id_equipe
        {
            get
            {
                return _id_equipe;
            }
            set
            {
                _id_equipe = value;
            }
        }

        public string nome_equipe
        {
            get
            {
                return _nome_equipe;
            }
            set
            {
                _nome_equipe = value;
            }
        }
    }
}
