/*
 * Holds an integer Id, a Tipo string and a HasChildNodes flag.
 */
namespace JalleNex.Portable.Models.Api
{
    public class Request
    {
        public int Id { get; set; }
        public string Tipo { get; set; }
        public bool HasChildNodes { get; set; }
    }
}
