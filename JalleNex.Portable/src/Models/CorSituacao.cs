/*
 * Pairs a situation string with a color string, both unrestricted text.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class CorSituacao
    {
        public string Situacao { get; set; }
        public string Cor { get; set; }
    }
}
