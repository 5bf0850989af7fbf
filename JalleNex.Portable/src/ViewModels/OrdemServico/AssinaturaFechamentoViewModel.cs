/*
 * Shared base for the sign and close screens. It keeps the order being worked on, the PNG bytes
 * read from the technician and responsible pads, the closing date and the activity status
 * switches. AssinarLoteViewModel's Salvar calls SalvaAssinaturaFechamento, which runs Valida,
 * sends through EnviaAssinaturasFecha and then calls AtualizaLista; ColaboradoresViewModel calls
 * those three directly. Sending goes either to the device (local database plus an IFileService
 * file save) or to the web through one IFileService call, chosen by the user's offline flag.
 */
using Plugin.Connectivity;
using SignaturePad.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Outros;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// What the sign / close screens share (FormFecharOS, FormFecharLote, FormAssinarLote,
    /// FormAssinarFecharDireto): the two pads of AssinaturasView, the closing date picker, the
    /// status of the preventive activities, and the sending of signatures and close through
    /// IFileService (online) or the local database (offline).
    /// </summary>
    public abstract class AssinaturaFechamentoViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved once in the constructor. It holds the local order rows that are updated on
        /// offline closes.
        /// </summary>
        protected readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// The lists that opened the screen, if any. They are left null here and set by subclasses
        /// such as ColaboradoresViewModel.
        /// </summary>
        protected OrdemServicoViewModel _ViewModelOS;
        protected FiltrarOSQRCodeViewModel _ViewModelQR;

        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Raises a change only when a different object is assigned. Changes to the object's own
        /// members need an explicit OnPropertyChanged, as in SelectionChangedCommand.
        /// </summary>
        public OSInfo OrdemServico
        {
            get => ordemServico;
            set
            {
                if (ordemServico != value)
                {
                    ordemServico = value;
                    OnPropertyChanged(nameof(OrdemServico));
                }
            }
        }

        public SignaturePadView SignaturePadViewTecnico { get; set; }
        public SignaturePadView SignaturePadViewResponsavel { get; set; }
        /// <summary>
        /// Filled by the SignatureCompleted commands. A null or empty array means that pad was not
        /// signed.
        /// </summary>
        public byte[] SignatureDataTecnico { get; set; }
        public byte[] SignatureDataResponsavel { get; set; }

        bool opcoes_assinatura;
        /// <summary>
        /// Shows the pads ("Assinar O.S").
        /// </summary>
        public bool Opcoes_assinatura
        {
            get => opcoes_assinatura;
            set => SetProperty(ref opcoes_assinatura, value);
        }

        bool opcao_preventiva;
        public bool Opcao_preventiva
        {
            get => opcao_preventiva;
            set => SetProperty(ref opcao_preventiva, value);
        }

        bool alterar_StatusAtivdade;
        public bool Alterar_StatusAtivdade
        {
            get => alterar_StatusAtivdade;
            set => SetProperty(ref alterar_StatusAtivdade, value);
        }

        /// <summary>
        /// OK starts selected. ExecutadoAtividade reads only NaoStatusAtividade, so OK is the
        /// result whenever NÃO OK is off.
        /// </summary>
        bool okStatusAtividade = true;
        public bool OkStatusAtividade
        {
            get => okStatusAtividade;
            set => SetProperty(ref okStatusAtividade, value);
        }

        bool naoStatusAtividade;
        public bool NaoStatusAtividade
        {
            get => naoStatusAtividade;
            set => SetProperty(ref naoStatusAtividade, value);
        }

        ObservableCollection<object> startDate;
        public ObservableCollection<object> StartDate
        {
            get => startDate;
            set => SetProperty(ref startDate, value);
        }

        /// <summary>
        /// Each completed stroke rereads the whole pad as PNG bytes. A read failure stores null,
        /// which counts as unsigned.
        /// </summary>
        public ICommand TecnicoSignatureCompletedCommand => new Command(async () => SignatureDataTecnico = await LerAssinatura(SignaturePadViewTecnico));
        public ICommand ResponsavelSignatureCompletedCommand => new Command(async () => SignatureDataResponsavel = await LerAssinatura(SignaturePadViewResponsavel));
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public ICommand OpenSelectDateTimeCommand => new Command(() =>
        {
            // Without free closing dates in the user's settings the date stays the current one.
            if (!App.Dadosusuario.data_fechar_os_livre)
            {
                Util.RetornaMsg("Atenção, a data de fechamento não pode ser alterada.", 2, 3);
                return;
            }
            HeaderTextCustomDateTimePicker = "Data/Hora de Fechamento";
            IsOpenCustomDateTimePicker = true;
        });

        public ICommand SelectionChangedCommand => new Command<System.Collections.ICollection>((itens) =>
        {
            try
            {
                // Turns the picker's selected columns into the closing date. The change is raised
                // by hand because only a member of OrdemServico changed, not the reference.
                OrdemServico.data_fechamento_os = Util.GetSelectedItems(itens);
                OnPropertyChanged(nameof(OrdemServico));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        });

        /// <summary>
        /// Passes null to the base. A null model becomes a blank OSInfo, and the closing date
        /// starts at the current time, which Valida accepts.
        /// </summary>
        protected AssinaturaFechamentoViewModel(OSInfo model) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            OrdemServico = model ?? new OSInfo();
            OrdemServico.data_fechamento_os = DateTime.Now;
            StartDate = Util.CriaDataHotaField();
            // Cleared by CarregaDados.
            IsBusy = true;
        }

        /// <summary>
        /// The default load has nothing to fetch and only clears IsBusy; ColaboradoresViewModel
        /// overrides it.
        /// </summary>
        protected virtual Task CarregaDados()
        {
            IsBusy = false;
            return Task.FromResult(true);
        }

        protected abstract Task Salvar();

        async Task<byte[]> LerAssinatura(SignaturePadView pad)
        {
            try
            {
                if (pad == null)
                    return null;
                Stream signature = await pad.GetImageStreamAsync(SignatureImageFormat.Png);
                // A null stream from the pad also yields null.
                return signature == null ? null : Util.ReadStream(signature);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                return null;
            }
        }

        /// <summary>
        /// The single test for an unsigned pad, treating null and zero-length arrays alike.
        /// </summary>
        static bool Vazia(byte[] assinatura) => assinatura == null || assinatura.Length == 0;

        /// <summary>
        /// Code of the activities executed: 1 OK, 2 NÃO OK, 0 leaves them as they are.
        /// </summary>
        protected int ExecutadoAtividade => Alterar_StatusAtivdade ? (NaoStatusAtividade ? 2 : 1) : 0;

        /// <summary>
        /// The checks of a sign / close: the pads when signing, and on a close the signatures the
        /// user's settings require (obrigatoriedade_fechar_os: T técnico, R responsável, A ambas)
        /// and a date not in the future.
        /// </summary>
        protected bool Valida(bool fechar)
        {
            bool semTecnico = Vazia(SignatureDataTecnico), semResponsavel = Vazia(SignatureDataResponsavel);
            // With the pads shown, at least one signature is needed for any save. With the pads
            // hidden, this check is skipped.
            if (Opcoes_assinatura && semTecnico && semResponsavel)
            {
                Util.RetornaMsg("Atenção, Use os espaços para assinar.", 2, 3);
                return false;
            }
            // A signing-only save stops here, with no signature rule from the settings and no date
            // check.
            if (!fechar)
                return true;

            var obrigatoriedade = App.Dadosusuario.obrigatoriedade_fechar_os;
            // Settings T, R and A require the technician, the responsible or both. Any other
            // value, null included, requires none. Example: setting A with only the technician
            // signed fails on the responsible side.
            if (((obrigatoriedade == "T" || obrigatoriedade == "A") && semTecnico) || ((obrigatoriedade == "R" || obrigatoriedade == "A") && semResponsavel))
            {
                Util.RetornaMsg(obrigatoriedade == "A" ? "Atenção, as assinaturas do executante e do responsável são obrigatórias para fechar a O.S."
                    : obrigatoriedade == "T" ? "Atenção, a assinatura do executante é obrigatória para fechar a O.S."
                    : "Atenção, a assinatura do responsável é obrigatória para fechar a O.S.", 2, 3);
                return false;
            }
            // A date up to one minute past the current time is accepted. At 10:00:30, a date of
            // 10:01 passes and 10:02 fails.
            if (OrdemServico.data_fechamento_os == null || OrdemServico.data_fechamento_os > DateTime.Now.AddMinutes(1))
            {
                Util.RetornaMsg("Atenção, a data de fechamento não pode ser maior que a data atual.", 2, 3);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the signatures of the pads to every OS of ids and, with fechar, closes them at
        /// OrdemServico.data_fechamento_os. Offline the signatures are saved on the device and the
        /// local rows are closed and marked changed, for the upload.
        /// </summary>
        protected async Task<bool> EnviaAssinaturasFecha(List<int> ids, bool fechar)
        {
            if (App.Dadosusuario.offline)
            {
                bool retorno = true;
                // Nothing is written to the device when both pads are empty, and retorno then
                // stays true.
                if (!Vazia(SignatureDataTecnico) || !Vazia(SignatureDataResponsavel))
                    retorno = DependencyService.Get<IFileService>().SaveAssinaturaOS(App.Dadosusuario.id_empresa, ids, SignatureDataTecnico, SignatureDataResponsavel);

                foreach (var id in ids)
                {
                    // Ids with no local row are skipped without affecting the result.
                    var os = await _localDatabaseServiceOS.GetFirstOrDefault(a => a.id_ordem_servico == id);
                    if (os == null)
                        continue;
                    if (fechar)
                    {
                        os.data_fechamento_os = OrdemServico.data_fechamento_os;
                        // Maps the order type to its closed status: C stays C, P becomes F, O
                        // becomes Q, and any other type becomes U.
                        os.situacao_ordem_servico = os.tipo_ordem_servico == "C" ? "C" : os.tipo_ordem_servico == "P" ? "F" : os.tipo_ordem_servico == "O" ? "Q" : "U";
                    }
                    // Set even when only signing, so every listed row is picked up by the upload.
                    os.alterado = true;
                    await _localDatabaseServiceOS.UpdateItem(os);
                }
                // Reports only the signature save; the row updates are not reflected in the
                // result.
                return retorno;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                return false;
            }

            // Online, the signatures and the close go in one request for all ids. IdsOS joins them
            // as "3,7", a null client is sent as 0, the date uses the invariant "dd/MM/yyyy HH:mm"
            // format, and an empty pad is sent as null instead of Base64.
            return await DependencyService.Get<IFileService>().EnviaMultiAssinaturasFechaOSAWS(new Parametros
            {
                IdEmpresa = App.Dadosusuario.id_empresa,
                IdSegmento = App.Dadosusuario.id_segmento,
                IdUsuario = App.Dadosusuario.id_usuario,
                IdCliente = OrdemServico.id_cliente ?? 0,
                IdsOS = string.Join(",", ids),
                FecharOS = fechar,
                DataFechamentoOS = OrdemServico.data_fechamento_os?.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                ExecutadoAtvidadeOS = ExecutadoAtividade,
                AssinaturaTecnico = Vazia(SignatureDataTecnico) ? null : Convert.ToBase64String(SignatureDataTecnico),
                AssinaturaResponsavel = Vazia(SignatureDataResponsavel) ? null : Convert.ToBase64String(SignatureDataResponsavel)
            });
        }

        /// <summary>
        /// After a close, the list that opened the form shows it (and closes the form); without
        /// one, the form is closed here.
        /// </summary>
        protected async Task AtualizaLista(List<int> ids, bool fechar_tudo, bool fechou, bool lote)
        {
            // Computed before any update, so whether the form closes here depends on the lists as
            // they were when saving.
            bool temLista = (_ViewModelOS != null && _ViewModelOS.OrdemServicos.Count > 0) || (_ViewModelQR != null && _ViewModelQR.OrdemServicos.Count > 0);
            // The order list wins when both lists exist. The QR list is used only when the order
            // list is missing or empty.
            if (fechou && _ViewModelOS != null && _ViewModelOS.OrdemServicos.Count > 0)
                await _ViewModelOS.AtualizaOrdemServico(ids, fechar_tudo, "F", OrdemServico.data_fechamento_os, lote);
            else if (fechou && _ViewModelQR != null && _ViewModelQR.OrdemServicos.Count > 0)
                await _ViewModelQR.AtualizaOrdemServico(ids, fechar_tudo, "F", OrdemServico.data_fechamento_os, lote);
            // Closes the form here when nothing was closed or no list is there to take over.
            if (!fechou || !temLista)
                await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        /// <summary>
        /// The common save: checks, sends, tells the result and updates the list.
        /// </summary>
        protected async Task SalvaAssinaturaFechamento(List<int> ids, bool fechar, bool fechar_tudo, bool lote)
        {
            try
            {
                if (ShowIcon)
                    return;
                if (ids == null || ids.Count == 0)
                {
                    Util.RetornaMsg("Atenção, nenhuma O.S selecionada.", 2, 3);
                    return;
                }
                // Signing without closing needs a signed pad even when the pads are hidden, which
                // Valida alone does not check.
                if (!fechar && Vazia(SignatureDataTecnico) && Vazia(SignatureDataResponsavel))
                {
                    Util.RetornaMsg("Atenção, Use os espaços para assinar.", 2, 3);
                    return;
                }
                if (!Valida(fechar))
                    return;

                ShowIcon = true;
                bool retorno = await EnviaAssinaturasFecha(ids, fechar);
                Util.RetornaMsg(retorno ? "Salvo com sucesso." : "Erro ao salvar.", retorno ? 1 : 3, 3);
                // The list is refreshed and the form closed only on success. After a failure the
                // form stays open.
                if (retorno)
                    await AtualizaLista(ids, fechar_tudo, fechar, lote);
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                ShowIcon = false;
            }
        }
    }
}
