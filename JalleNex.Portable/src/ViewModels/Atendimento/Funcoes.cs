/*
 * Two stateless static lookups turn one-letter codes into Portuguese display labels, one for
 * status and one for priority.
 */
namespace JalleNex.Portable.ViewModels.Atendimento
{
    public class Funcoes
    {
        public static string Status(string situacao)
        {
            switch (situacao)
            {
                case "V":
                    {
                        return "Vencido";
                    }
                case "C":
                    {
                        return "Concluído";
                    }
                // Any other code, null included, lands here, so unknown statuses display as open.
                default:
                    return "Aberto";
            }
        }

        public static string Prioridade(string situacao)
        {
            switch (situacao)
            {
                case "A":
                    {
                        return "Alta";
                    }
                case "N":
                    {
                        return "Normal";
                    }
                // Codes other than "A" or "N", null included, return "Aberto" here.
                default:
                    return "Aberto";
            }
        }
    }
}
