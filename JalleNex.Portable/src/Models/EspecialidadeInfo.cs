using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Speciality of the local reference tables.
    /// </summary>
    public class EspecialidadeInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_especialidade { get; set; }

        public string nome_especialista { get; set; }
    }
}
