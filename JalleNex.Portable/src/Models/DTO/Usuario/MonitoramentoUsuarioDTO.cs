/*
 * Records one user-monitoring entry: timestamp, device, IP, address text and coordinates.
 */
using System;

namespace JalleNex.Portable.Models.DTO.Usuario
{
    public class MonitoramentoUsuarioDTO
    {
        #region Propriedades

        public int IdMonitoramentoUsuario { get; set; }
        public DateTime DataHora { get; set; }
        public string Dispositivo { get; set; }
        public string Ip { get; set; }
        public string Endereco { get; set; }
        /// <summary>
        /// Latitude and longitude are kept as strings, so any parsing is left to whoever reads
        /// them.
        /// </summary>
        public string Lat { get; set; }
        public string Lng { get; set; }
        
        #endregion
    }
}
