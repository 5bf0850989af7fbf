/*
 * Holds ids, names, flags and dates as plain auto-properties with no sqlite-net attributes. Every
 * bool defaults to false and every int and double to 0 unless assigned.
 */
using System;

namespace JalleNex.Portable.Models
{
    public class LoginInfo
    {
        public int id_empresa { get; set; }

        public int id_segmento { get; set; }

        public int idsHasEmpSeg { get; set; }

        public int id_usuario { get; set; }

        public int id_responsavel_pmoc { get; set; }

        public string nome_usuario { get; set; }

        public string nome_empresa { get; set; }

        public string nome_fantasia_empresa { get; set; }

        public string nome_segmento { get; set; }

        /// <summary>
        /// erro is a plain string and is null unless set; nothing in this class ties it to the
        /// other properties.
        /// </summary>
        public string erro { get; set; }

        public string grupoPermissoes { get; set; }

        public bool super_usuario { get; set; }

        public bool limite_leitura_contador { get; set; }

        public string nomeCompleto { get; set; }

        public string email { get; set; }

        public string login { get; set; }

        /// <summary>
        /// Only data_ultimo_login is nullable; datacadastro, data_cadastro and
        /// ultima_verificacao_versao read DateTime.MinValue until set.
        /// </summary>
        public DateTime? data_ultimo_login { get; set; }

        public DateTime datacadastro { get; set; }

        public string telefone { get; set; }

        public bool configurar_estoque { get; set; }

        public bool orcamento_compartilhado { get; set; }

        public bool respArtOS { get; set; }

        public bool notificar_email { get; set; }

        /// <summary>
        /// data_cadastro is a separate property from datacadastro above, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public DateTime data_cadastro { get; set; }

        public bool ativo_usuario_empresa_segmento { get; set; }

        public string situacao_usuario { get; set; }

        public string inicio_serv_os { get; set; }

        public bool data_fechar_os_livre { get; set; }

        public bool valorUnOS { get; set; }

        public string obrigatoriedade_fechar_os { get; set; }

        public bool fechar_os_foto { get; set; }

        public bool ativ_os_alterado { get; set; }

        public bool salva_pendencia_os { get; set; }

        public DateTime ultima_verificacao_versao { get; set; }

        /// <summary>
        /// latitude and longitude default to 0, which is itself a valid coordinate, so 0 cannot be
        /// told apart from unset.
        /// </summary>
        public double latitude { get; set; }
        public double longitude { get; set; }

        public string tipo_prestador { get; set; }

        /// <summary>
        /// This is the only property with an initializer. Each new instance starts with this
        /// string, which stays until it is overwritten, including by null.
        /// </summary>
        public string AppJalleNex { get; set; } = "accountsisumapp";

        public bool offline { get; set; }

        public bool assinatura_mao_obra { get; set; }

        public bool colaborador_outras_os { get; set; }

        public bool obrigatorio_fechar_servico { get; set; }

        public bool monitorar_deslocamento { get; set; }

        public bool senha_mestre { get; set; }

        public string cpf { get; set; }
    }
}
