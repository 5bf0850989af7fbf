/*
 * Keeps id_tipo_falha_parada and descricao_tipo_falha_parada in private backing fields, each
 * exposed by a property that neither validates nor converts its value.
 */
namespace JalleNex.Portable.Models
{
   public class ComboTipoFalha
    {
        private int _id_tipo_falha_parada;
        private string _descricao_tipo_falha_parada;

        /// <summary>
        /// Reads 0 until set; the description field stays null until assigned.
        /// </summary>
        public int id_tipo_falha_parada
        {
            get
            {
                return _id_tipo_falha_parada;
            }
            set
            {
                _id_tipo_falha_parada = value;
            }
        }

        public string descricao_tipo_falha_parada
        {
            get
            {
                return _descricao_tipo_falha_parada;
            }
            set
            {
                _descricao_tipo_falha_parada = value;
            }
        }
    }
}
