/*
 * Captures a signer's drawing from a SignaturePadView as PNG bytes and saves it for a service
 * order, either offline (local order record plus image file) or online (upload). The
 * signature-completed command must run first to fill SignatureDataSupervisor, because Salvar
 * refuses to save when those bytes are null or empty. ShowIcon doubles as a busy flag: Salvar only
 * acts while it is false and resets it on every exit path. Derived types can reuse the flow
 * through the protected constructor with another folder name and upload type.
 */
using Plugin.Connectivity;
using SignaturePad.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class AssinarSupervisorViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// Holds the PNG bytes from the last completed signature; it stays null until
        /// SupervisorSignature reads a non-null stream.
        /// </summary>
        private byte[] signatureDataSupervisor;
        /// <summary>
        /// Must be assigned by the page before the signature-completed command fires; if it is
        /// null, the exception is caught and shown as an error message.
        /// </summary>
        private SignaturePadView signaturePadViewSupervisor;

        public byte[] SignatureDataSupervisor
        {
            get => signatureDataSupervisor;
            set
            {
                if (signatureDataSupervisor != value)
                {
                    signatureDataSupervisor = value;
                    OnPropertyChanged(nameof(SignatureDataSupervisor));
                }
            }
        }

        public SignaturePadView SignaturePadViewSupervisor
        {
            get => signaturePadViewSupervisor;
            set
            {
                if (signaturePadViewSupervisor != value)
                {
                    signaturePadViewSupervisor = value;
                    OnPropertyChanged(nameof(SignaturePadViewSupervisor));
                }
            }
        }
        /// <summary>
        /// Public auto-property backing OrdemServico; writing it directly skips the change
        /// notification that the OrdemServico setter raises.
        /// </summary>
        public OSInfo ordemServico { get; set; }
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
        //Command
        public ICommand SupervisorSignatureCompletedCommand => new Command(async () => await SupervisorSignature());
        public ICommand SalvarCommand => new Command(async () => await Salvar()); // Insere / Atualiza Registros

        /// <summary>
        /// The public constructor fixes the local folder to "Supervisor" and the upload type to
        /// "S".
        /// </summary>
        public AssinarSupervisorViewModel(OSInfo model) : this(model, "Supervisor", "S") { }

        /// <summary>
        /// A mesma assinatura para o técnico e o responsável local: muda a pasta local e o tipo do arquivo enviado.
        /// </summary>
        protected AssinarSupervisorViewModel(OSInfo model, string pasta, string tipo) : base(null)
        {
            // Resolved once here, so offline saves reuse the same local database service.
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            this.OrdemServico = model;
            this.pasta = pasta;
            this.tipo = tipo;
        }

        private readonly string pasta;
        private readonly string tipo;
        //Methods

        private async Task SupervisorSignature()
        {
            try
            {
                // A null stream leaves the previous signature bytes unchanged rather than clearing
                // them.
                Stream signature = await SignaturePadViewSupervisor.GetImageStreamAsync(SignatureImageFormat.Png);
                if (signature != null)
                    this.SignatureDataSupervisor = Util.ReadStream(signature);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }

        }

        public async Task Salvar()
        {
            try
            {
                #region Salvar ou Atualizar
                // While ShowIcon is true a save is in progress, so a repeated tap does nothing.
                if (!this.ShowIcon)
                {
                    // Blocks saving before a signature has been captured and shows a warning
                    // instead.
                    if (SignatureDataSupervisor is null || SignatureDataSupervisor.Length == 0)
                    {
                        Util.RetornaMsg("Atenção, Use os espaços para assinar.", 2, 3);
                        this.ShowIcon = false;
                        return;
                    }
                    else { this.ShowIcon = true; }

                    bool retorno = true;

                    #region Salva imagem local
                    // The offline branch marks the order as altered before storing it locally,
                    // then writes the image file; any exception in either step makes retorno
                    // false.
                    if (App.Dadosusuario.offline)
                    {
                        try
                        {
                            this.OrdemServico.alterado = true;
                            await _localDatabaseServiceOS.UpdateItem(this.OrdemServico);

                            // The path is built as company id, order id, then the signer's folder
                            // ("Supervisor/"...), so each order keeps its own folder for the image.
                            retorno = DependencyService.Get<IFileService>().
                                            SaveArquivo(App.Dadosusuario.id_empresa + "/" + this.OrdemServico.id_ordem_servico + "/" + pasta + "/", "Assinatura.jpeg", this.SignatureDataSupervisor.ToArray());
                        }
                        catch (Exception e) { retorno = false; }
                    }
                    #endregion
                    else
                    {
                        #region Envia imagem no banco online
                        // Without a connection the method returns before uploading and before
                        // closing the modal, so the user can retry.
                        if (!CrossConnectivity.Current.IsConnected)
                        {
                            Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                            this.ShowIcon = false;
                            return;
                        }

                        // The signer's type ("S"...) and the null argument are passed as they stand;
                        // any exception from the upload counts as a failed save.
                        try { retorno = await DependencyService.Get<IFileService>().EnviaArquivoAWS(App.Dadosusuario.id_empresa, this.OrdemServico.id_ordem_servico, null, tipo, "Assinatura.jpeg", this.SignatureDataSupervisor.ToArray()); }
                        catch (Exception e) { retorno = false; }
                        #endregion
                    }

                    // The result message is shown, and the modal is closed whether the save
                    // succeeded or failed.
                    Util.RetornaMsg(retorno ? "Salvo com sucesso." : "Erro ao salvar.", retorno ? 1 : 3, 3);
                    //Retorno
                    await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
                    this.ShowIcon = false;
                }
                #endregion
            }
            catch (Exception e)
            {
                this.ShowIcon = false;
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        }
    }
}
