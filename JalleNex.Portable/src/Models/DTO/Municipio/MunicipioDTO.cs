/*
 * Carries one municipality: internal id, numeric code, name, state abbreviation and a free
 * description.
 */
namespace JalleNex.Portable.Models.DTO.Municipio
{
    public class MunicipioDTO
    {
        #region Propriedades

        public int IdMunicipio { get; set; }
        public int CodigoMunicipio { get; set; }
        public string NomeMunicipio { get; set; }
        public string UfMunicipio { get; set; }
        public string Descricao { get; set; }

		#endregion
	}
}
