/*
 * Holds id_contrato_cliente and numero_contrato in private fields, exposed by properties that
 * store their input unchanged.
 */
namespace JalleNex.Portable.Models
{
    public class ComboContrato
    {
        private int _id_contrato_cliente;
        private string _numero_contrato;

        public int id_contrato_cliente
        {
            get
            {
                return _id_contrato_cliente;
            }
            set
            {
                _id_contrato_cliente = value;
            }
        }

        /// <summary>
        /// Stored as a string, so any formatting such as leading zeros is kept exactly as given.
        /// </summary>
        public string numero_contrato
        {
            get
            {
                return _numero_contrato;
            }
            set
            {
                _numero_contrato = value;
            }
        }
    }
}
