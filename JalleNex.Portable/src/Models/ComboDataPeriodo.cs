/*
 * Pairs a string id_periodo with a descricao, both null until set.
 */
namespace JalleNex.Portable.Models
{
   public class ComboDataPeriodo
    {
        public string id_periodo { get; set; }

        public string descricao { get; set; }
    }
}
