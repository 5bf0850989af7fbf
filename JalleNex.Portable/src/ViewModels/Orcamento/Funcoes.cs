/*
 * Maps budget codes to display values: an integer type to a label, and a one-letter situation code
 * to a color and label pair. Both methods are static and keep no shared state.
 */
using System.Collections.Generic;
using JalleNex.Portable.Models;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public class Funcoes
    {
        /// <summary>
        /// Any value other than 1, 2 or 3, including 0 and negatives, falls through to the default
        /// label.
        /// </summary>
        public static string TipoSituacao(int tipo_orcamento)
        {
            switch (tipo_orcamento)
            {
                case 1:
                    return "Fechado";
                case 2:
                    return "Serviço";
                case 3:
                    return "Mão de Obra";
                default:
                    return "Rápido";
            }
        }

        public static CorSituacao CorSituacaoOrcamento(string situacao)
        {
            // The table is rebuilt on every call, so each caller receives its own CorSituacao
            // instance. Keys use the default ordinal comparer, so "g" does not match "G".
            Dictionary<string, CorSituacao> Dicionario_Cores = new Dictionary<string, CorSituacao>();
            Dicionario_Cores.Add("G", new CorSituacao() { Cor = "#a0a0a0", Situacao = "Agendado" });
            Dicionario_Cores.Add("V", new CorSituacao() { Cor = "#333", Situacao = "Agendar Visita" });
            Dicionario_Cores.Add("N", new CorSituacao() { Cor = "#f89406", Situacao = "Aguardando emissão de NF" });
            Dicionario_Cores.Add("S", new CorSituacao() { Cor = "#6c6c6d", Situacao = "Cotações" });
            Dicionario_Cores.Add("E", new CorSituacao() { Cor = "#9585bf", Situacao = "Em Aberto" });
            Dicionario_Cores.Add("O", new CorSituacao() { Cor = "#3a87ad", Situacao = "Aprovado" });
            Dicionario_Cores.Add("C", new CorSituacao() { Cor = "#DC3545", Situacao = "Cancelado" });
            Dicionario_Cores.Add("T", new CorSituacao() { Cor = "#82af6f", Situacao = "Concluído" });
            Dicionario_Cores.Add("R", new CorSituacao() { Cor = "#6c6c6d", Situacao = "Reprovado" });
            Dicionario_Cores.Add("D", new CorSituacao() { Cor = "#9585bf", Situacao = "Cobrança Enviado ao cliente" });
            Dicionario_Cores.Add("A", new CorSituacao() { Cor = "#f89406", Situacao = "Aguardando Aprovação" });
            Dicionario_Cores.Add("B", new CorSituacao() { Cor = "#3a87ad", Situacao = "Cobrança Autorizada" });

            // An unmatched code, such as "X", yields the same values as "E". A null situacao makes
            // TryGetValue throw ArgumentNullException.
            return Dicionario_Cores.TryGetValue(situacao, out var valorRetorno) ? valorRetorno : new CorSituacao() { Cor = "#9585bf", Situacao = "Em Aberto" };
        }
    }
}
