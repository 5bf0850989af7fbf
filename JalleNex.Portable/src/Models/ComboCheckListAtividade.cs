/*
 * Holds one checklist activity option: integer id, description, notes and an active flag. Each
 * value is read and written through a property over its own private field with no validation.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class ComboCheckListAtividade
    {
        private int _id_preventiva;
        private string _descricao_preventiva;
        private string _obs_preventiva;
        /// <summary>
        /// Defaults to false until set, so a new instance counts as inactive.
        /// </summary>
        private bool _ativo_preventiva;

        public int id_preventiva
        {
            get { return _id_preventiva; }
            set { _id_preventiva = value; }
        }
        public string descricao_preventiva
        {
            get { return _descricao_preventiva; }
            set { _descricao_preventiva = value; }
        }
        public string obs_preventiva
        {
            get { return _obs_preventiva; }
            set { _obs_preventiva = value; }
        }
        public bool ativo_preventiva
        {
            get { return _ativo_preventiva; }
            set { _ativo_preventiva = value; }
        }
    }
}
