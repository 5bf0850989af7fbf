using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Payment method of the local reference tables.
    /// </summary>
    public class FormaPagamentoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_forma_pagamento { get; set; }

        public string descricao_forma_pagamento { get; set; }
    }
}
