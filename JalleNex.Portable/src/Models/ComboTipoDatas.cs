/*
 * Holds a string id_tipo_data and a descricao, each null until set.
 */
namespace JalleNex.Portable.Models
{
    public class ComboTipoDatas
    {
        public string id_tipo_data { get; set; }

        public string descricao { get; set; }
    }
}
