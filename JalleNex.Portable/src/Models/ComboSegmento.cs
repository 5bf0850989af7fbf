/*
 * Holds id_segmento and nome_segmento in private backing fields, exposed by pass-through
 * properties without validation.
 */
namespace JalleNex.Portable.Models
{
   public class ComboSegmento
    {
        private int _id_segmento;
        private string _nome_segmento;

        /// <summary>
        /// Reads 0 until assigned; nome_segmento reads null.
        /// </summary>
        public int id_segmento
        {
            get
            {
                return _id_segmento;
            }
            set
            {
                _id_segmento = value;
            }
        }

        public string nome_segmento
        {
            get
            {
                return _nome_segmento;
            }
            set
            {
                _nome_segmento = value;
            }
        }
    }
}
