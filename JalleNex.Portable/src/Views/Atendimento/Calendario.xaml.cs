/*
 * Shows appointments on a schedule control and a calendar control, both bound to a
 * CalendarioViewModel. Tapping an appointment in either control goes through the same helper,
 * which opens a modal DeslocamentoAtendimento page for that appointment when it carries a service
 * order id.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Atendimento;
using JalleNex.Portable.Views.Componentes;
using Syncfusion.SfSchedule.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Atendimento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Calendario : ContentPage
    {
        public Calendario()
        {
            InitializeComponent();
            BindingContext = new CalendarioViewModel();

            schedule.Locale = "pt";
            schedule.ScheduleHeaderDateFormat = "MMMM YYYY";
            // Both tap handlers pass their tapped item to AbreDeslocamento, so the two views open
            // the same page.
            schedule.CellTapped += Schedule_CellTapped;
            calendar.InlineItemTapped += Calendar_InlineItemTapped;
        }

        private void Schedule_CellTapped(object sender, CellTappedEventArgs e)
        {
            // The `as` cast gives null when the tapped cell holds no CalendarioInfo, such as an
            // empty time slot, and AbreDeslocamento then does nothing.
            AbreDeslocamento(e.Appointment as CalendarioInfo);
        }
        private void Calendar_InlineItemTapped(object sender, Syncfusion.SfCalendar.XForms.InlineItemTappedEventArgs e)
        {
            AbreDeslocamento(e.InlineEvent as CalendarioInfo);
        }

        private static void AbreDeslocamento(CalendarioInfo dados)
        {
            // Items whose id_ordem_servico is null or empty are ignored, so only entries tied to a
            // service order open the page.
            if (dados != null && dados.id_ordem_servico != null && dados.id_ordem_servico != "")
            {
                // Copies the calendar entry into the shape the page expects; Subject becomes
                // nome_atendimento and id_ordem_servico becomes idsOS.
                AgendamentoInfo agendamentoInfo = new AgendamentoInfo
                {
                    codigo_agendamento = dados.codigo_agendamento,
                    endereco_atendimento = dados.endereco_atendimento,
                    status = dados.status,
                    totalOS = dados.totalOS,
                    prioridade = dados.prioridade,
                    idsOS = dados.id_ordem_servico,
                    datahora_atendimento = dados.datahora_atendimento,
                    nome_atendimento = dados.Subject,
                    tipo_check_in = dados.tipo_check_in,
                    id_agendamento = dados.id_agendamento,
                    id_agendamento_sicronizacao = dados.id_agendamento_sicronizacao
                };
                // The returned task is not awaited, so the handler returns before the modal push
                // completes.
                Application.Current.MainPage.Navigation.PushModalAsync(new DeslocamentoAtendimento(agendamentoInfo)).ConfigureAwait(false);
            }
        }
    }
}
