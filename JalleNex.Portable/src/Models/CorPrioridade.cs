/*
 * Pairs a priority string with a color string, both unrestricted text.
 */
namespace JalleNex.Portable.Models
{
    public class CorPrioridade
    {
        public string Prioridade { get; set; }
        public string Cor { get; set; }
    }
}
