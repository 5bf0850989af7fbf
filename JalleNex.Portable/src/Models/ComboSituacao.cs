/*
 * Pairs a string id_situacao with descricao; both stay null until assigned.
 */
namespace JalleNex.Portable.Models
{
    public class ComboSituacao
    {
        public string id_situacao { get; set; }
        public string descricao { get; set; }
    }
}
