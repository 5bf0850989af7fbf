/*
 * Maps a ticket status code to a display colour and label.
 */
using JalleNex.Portable.Models;

namespace JalleNex.Portable.ViewModels.Ticket;

public class Funcoes
{
    public static CorSituacao CorSituacaoTicket(int status)
    {
        switch (status)
        {
            // Known codes: 1 open, 2 in progress, 3 done.
            case 1:
                return new CorSituacao { Cor = "#DC3545", Situacao = "Aberto" };
            case 3:
                return new CorSituacao { Cor = "#198754", Situacao = "Concluído" };
            case 2:
                return new CorSituacao { Cor = "#0D6EFD", Situacao = "Andamento" };
            // Any other code, including 0, shows "Vencida" in the same red as open.
            default:
                return new CorSituacao { Cor = "#DC3545", Situacao = "Vencida" };
        }
    }
}
