/*
 * Loads one month of appointments for the user and exposes them to a calendar screen or a list
 * screen. The constructor starts on the current month, TrocaMes copies the month from MoveToDate,
 * and CarregaDados reads that month from the local database when the user is offline or from the
 * SOAP service otherwise, turning each record into a CalendarioInfo. The screen flags that
 * TrocarTela sets decide which of the two collections receives the items, so they must be set
 * before a load. Several setters and commands raise IsBusy, and in this class only CarregaDados
 * lowers it again.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Atendimento;
using Syncfusion.SfCalendar.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Atendimento
{
    public class CalendarioViewModel : BaseViewModel
    {
       /// <summary>
       /// Resolved from DependencyService in the constructor and used only for the offline query in
       /// CarregaDados.
       /// </summary>
       private readonly ILocalDatabaseService<Models.AgendamentoInfo> _localDatabaseService;

        private CalendarEventCollection appointmentsCalendario;
        /// <summary>
        /// Events shown by the calendar view; CarregaDados fills it only while VerLista is false
        /// and VerCalendario is true.
        /// </summary>
        public CalendarEventCollection AppointmentsCalendario
        {
            get { return appointmentsCalendario; }
            set
            {
                appointmentsCalendario = value;
                OnPropertyChanged("AppointmentsCalendario");
            }
        }

        /// <summary>
        /// Date chosen for month navigation, starting at the current date; TrocaMes reads its year
        /// and month into Ano and Mes.
        /// </summary>
        private DateTime moveToDate = DateTime.Now;
        public DateTime MoveToDate
        {
            get
            {
                return moveToDate;
            }
            set
            {
                if (moveToDate != value)
                {
                    moveToDate = value;
                    OnPropertyChanged("MoveToDate");
                }
            }
        }

        /// <summary>
        /// While true, CarregaDados puts every item into Appointments instead of
        /// AppointmentsCalendario.
        /// </summary>
        private bool verLista;
        public bool VerLista
        {
            get { return verLista; }
            set
            {
                if (verLista != value)
                {
                    verLista = value;
                    OnPropertyChanged("VerLista");
                }
            }
        }

        private bool osagendamento;
        /// <summary>
        /// When true, the online query passes "S" as its last argument, otherwise null; the offline
        /// query ignores it. Changing the value also raises IsBusy.
        /// </summary>
        public bool Osagendamento
        {
            get { return osagendamento; }
            set
            {
                if (osagendamento != value)
                {
                    osagendamento = value;
                    OnPropertyChanged("Osagendamento");
                    IsBusy = true;
                }
            }
        }

        /// <summary>
        /// Starts true, so loads go to the calendar collection until TrocarTela switches to the
        /// list.
        /// </summary>
        private bool verCalendario = true;
        public bool VerCalendario
        {
            get { return verCalendario; }
            set
            {
                if (verCalendario != value)
                {
                    verCalendario = value;
                    OnPropertyChanged("VerCalendario");
                }
            }
        }

        private string _titulo = "Check-in";
        public string Titulo
        {
            get
            {
                return _titulo;
            }
            set
            {
                if (_titulo != value)
                {
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }

        private ObservableCollection<CalendarioInfo> appointments;
        /// <summary>
        /// Items shown by the list view; filled only while VerLista is true.
        /// </summary>
        public ObservableCollection<CalendarioInfo> Appointments
        {
            get
            {
                return appointments;
            }
            set
            {
                appointments = value;
                OnPropertyChanged("Appointments");
            }
        }

        /// <summary>
        /// Public backing value for Mes; assigning it directly skips the change notification.
        /// Together with ano it selects the month CarregaDados loads.
        /// </summary>
        public int mes { get; set; }
        public int Mes
        {
            get
            {
                return mes;
            }
            set
            {
                if (mes != value)
                {
                    mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }

        /// <summary>
        /// Public backing value for Ano; writing it directly also skips the notification.
        /// </summary>
        public int ano { get; set; }
        public int Ano
        {
            get
            {
                return ano;
            }
            set
            {
                if (ano != value)
                {
                    ano = value;
                    OnPropertyChanged("Ano");
                }
            }
        }


        /// <summary>
        /// Month caption in the culture's year-month pattern ("Y"); the arrow commands recompute it
        /// from the calendar's display date.
        /// </summary>
        private string selectedMonth = DateTime.Now.ToString("Y");
        public string SelectedMonth
        {
            get
            {
                return selectedMonth;
            }

            set
            {
                if (selectedMonth != value)
                {
                    selectedMonth = value;
                    OnPropertyChanged("SelectedMonth");
                }
            }
        }

        /// <summary>
        /// Each read builds a new command. The parameter must be the SfCalendar itself; any other
        /// value leaves button null and the call throws. After Forward moves the displayed period,
        /// the caption is taken from the new DisplayDate.
        /// </summary>
        public ICommand RightCommand
        {
            get
            {
                return new Command<object>((obj) =>
                {
                    var button = obj as SfCalendar;
                    button.Forward();
                    SelectedMonth = button.DisplayDate.Date.ToString("Y");
                });
            }
        }

        /// <summary>
        /// Same as RightCommand, but steps the calendar back with Backward.
        /// </summary>
        public ICommand LeftCommand
        {
            get
            {
                return new Command<object>((obj) =>
                {
                    var button = obj as SfCalendar;
                    button.Backward();
                    SelectedMonth = button.DisplayDate.Date.ToString("Y");
                });
            }
        }

        /// <summary>
        /// Because the lambda is async, executing the command returns before the load ends; load
        /// errors are handled inside CarregaDados.
        /// </summary>
        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(async() =>
                {
                   await  CarregaDados();
                });
            }
        }

        public ICommand TrocaMesCommand
        {
            get
            {
                return new Command(() =>
                {
                    TrocaMes();
                });
            }
        }

        public ICommand TrocarTelaCommand
        {
            get
            {
                return new Command<string>((parametro) =>
                {
                    TrocarTela(parametro);
                });
            }
        }

        /// <summary>
        /// Starts on the current month with empty collections and IsBusy raised; nothing is loaded
        /// until CarregaDados runs.
        /// </summary>
        public CalendarioViewModel()
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<AgendamentoInfo>>();
            Mes = DateTime.Now.Month;
            Ano = DateTime.Now.Year;
            Appointments = new ObservableCollection<CalendarioInfo>();
            AppointmentsCalendario = new CalendarEventCollection();
            IsBusy = true;
        }

        /// <summary>
        /// Only updates the month selection and raises IsBusy; the new month's items arrive on the
        /// next CarregaDados call.
        /// </summary>
        private void TrocaMes()
        {
            Ano = MoveToDate.Year;
            Mes = MoveToDate.Month;
            IsBusy = true;
        }

        /// <summary>
        /// "L" shows the list and "C" the calendar; any other parameter leaves both flags as they
        /// are.
        /// </summary>
        private void TrocarTela(string parametro)
        {
            try
            {
                if (parametro == "L")
                {
                    VerLista = true;
                    VerCalendario = false;
                }
                else if (parametro == "C")
                {
                    VerCalendario = true;
                    VerLista = false;
                }

                // Raised again unconditionally because the setters stay silent when a value does
                // not change, e.g. choosing "L" while already in list mode.
                OnPropertyChanged("VerLista");
                OnPropertyChanged("VerCalendario");
                IsBusy = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task CarregaDados()
        {
            try
            {
                // Waits one second before touching the collections.
                await Task.Delay(1000);

                // Both collections are emptied, so the one belonging to the hidden view stays
                // empty after the load.
                Appointments.Clear();
                AppointmentsCalendario.Clear();

                List<AgendamentoInfo> result;
                if (App.Dadosusuario.offline)
                {
                    // Half-open range for the month: Mes 3 gives the first of March up to, but not
                    // including, the first of April; for Mes 12 the end rolls into January of the
                    // next year.
                    DateTime inicioDoMes = new DateTime(Ano, Mes, 1);
                    DateTime fimDoMes = inicioDoMes.AddMonths(1);
                    result = await _localDatabaseService.GetAllItems(c => c.datahora_atendimento >= inicioDoMes && c.datahora_atendimento < fimDoMes);
                }
                else
                {
                    // The online call takes company, segment, user, month and year plus the
                    // company name; the seventh argument is always null and the last carries the
                    // Osagendamento flag.
                    result = await App.RotaSoapService.ListaCalendario(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, Mes, Ano, App.Dadosusuario.nome_empresa, null, (Osagendamento == true ? "S" : null));
                }

                foreach (var item in result)
                {
                    // The colour comes from the name's hash, so items with the same name share a
                    // colour within a run. Each mask keeps one byte: for cor 0x12345678, R = 0x34
                    // = 52, G = 0x56 = 86, B = 0x78 = 120. Negative hashes give valid channels
                    // too, since the masks drop the sign bits.
                    int cor = item.nome_atendimento.GetHashCode();
                    int R = (cor & 0xFF0000) >> 16;
                    int G = (cor & 0x00FF00) >> 8;
                    int B = (cor & 0x0000FF) >> 0;

                    // The masked values already lie in 0–255, and these lines keep them in the
                    // range Color.FromRgb accepts.
                    R = Math.Abs(R % 256);
                    G = Math.Abs(G % 256);
                    B = Math.Abs(B % 256);

                    // Each appointment is shown as one hour long from its start time; the other
                    // fields are copied so the views can read status, priority and service-order
                    // data.
                    CalendarioInfo a = new CalendarioInfo
                    {
                        Subject = item.nome_atendimento,
                        Color = Color.FromRgb(R, G, B),
                        StartTime = item.datahora_atendimento,
                        EndTime = item.datahora_atendimento.AddHours(1),
                        prioridade = item.prioridade,
                        status = item.status,
                        totalOS = item.totalOS,
                        id_ordem_servico = item.idsOS,
                        id_agendamento = item.id_agendamento,
                        id_agendamento_sicronizacao = item.id_agendamento_sicronizacao,
                        codigo_agendamento = item.codigo_agendamento,
                        endereco_atendimento = item.endereco_atendimento,
                        datahora_atendimento = item.datahora_atendimento,
                        tipo_check_in = item.tipo_check_in
                    };

                    // Each item goes to at most one collection; if both flags are false it is
                    // dropped.
                    if (VerLista)
                    {
                        Appointments.Add(a);
                    }
                    else if (VerCalendario)
                    {
                        AppointmentsCalendario.Add(a);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown through Util.RetornaMsg and not rethrown, so callers of the
                // command never see it.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // Runs on success and on failure, so the busy state always clears when loading
                // ends.
                IsBusy = false;
            }
        }
    }
}
