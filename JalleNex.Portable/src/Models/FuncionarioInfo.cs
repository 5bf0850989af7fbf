/*
 * Local SQLite row for an employee, reused by the collaborator list through the extra fields at
 * the end. None of the fields is marked [Ignore], so those extras are stored as columns like the
 * rest.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One employee (colaborador) of the local reference tables, plus the extras of the collaborator list (selecionar, situacao, descricao, sub_descricao).
    /// </summary>
    public class FuncionarioInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int idfuncionario { get; set; }

        public string nome_funcionario { get; set; }

        /// <summary>
        /// valor_hora and valor_venda are nullable, so an unset rate stays null rather than 0.
        /// </summary>
        public double? valor_hora { get; set; }

        public int id_especialista { get; set; }

        public string endereco_funcionario { get; set; }

        public string bairro_funcionario { get; set; }

        public string telefone_funcionario { get; set; }

        public string email_funcionario { get; set; }

        public string cidade_funcionario { get; set; }

        public string estado_funcionario { get; set; }

        public string matricula { get; set; }

        public string num_crea { get; set; }

        public string cpf_cnpj { get; set; }

        public double? valor_venda { get; set; }

        public bool permite_hora_extra { get; set; }

        public string tipo_cadastro_funcionario { get; set; }

        public int? id_localizacao { get; set; }

        public int? id_turno { get; set; }

        public int? id_cliente { get; set; }

        public bool comissao { get; set; }

        public int? id_usuario { get; set; }

        /// <summary>
        /// Holds the list's check state. As a plain auto-property in a class with no change
        /// notification, a binding does not see changes made to it in code.
        /// </summary>
        public bool selecionar { get; set; }

        public int id_ordem_servico { get; set; }

        public string situacao { get; set; }

        public string descricao { get; set; }

        public string sub_descricao { get; set; }
    }
}
