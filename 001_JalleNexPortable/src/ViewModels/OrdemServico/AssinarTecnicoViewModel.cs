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
    public class AssinarTecnicoViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private byte[] signatureDataTecnico;
        private SignaturePadView signaturePadViewTecnico;

        public byte[] SignatureDataTecnico
        {
            get => signatureDataTecnico;
            set
            {
                if (signatureDataTecnico != value)
                {
                    signatureDataTecnico = value;
                    OnPropertyChanged(nameof(SignatureDataTecnico));
                }
            }
        }

        public SignaturePadView SignaturePadViewTecnico
        {
            get => signaturePadViewTecnico;
            set
            {
                if (signaturePadViewTecnico != value)
                {
                    signaturePadViewTecnico = value;
                    OnPropertyChanged(nameof(SignaturePadViewTecnico));
                }
            }
        }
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
        public ICommand TecnicoSignatureCompletedCommand => new Command(async () => await TecnicoSignature());
        public ICommand SalvarCommand => new Command(async () => await Salvar()); // Insere / Atualiza Registros

        /// <summary>
        /// The base constructor gets null; the database service is resolved through
        /// DependencyService.
        /// </summary>
        public AssinarTecnicoViewModel(OSInfo model) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            this.OrdemServico = model;
        }
        //Methods

        private async Task TecnicoSignature()
        {
            try
            {
                // Nothing is stored when the pad returns no stream, leaving the previous signature
                // bytes in place.
                Stream signature = await SignaturePadViewTecnico.GetImageStreamAsync(SignatureImageFormat.Png);
                if (signature != null)
                    this.SignatureDataTecnico = Util.ReadStream(signature);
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
                // ShowIcon doubles as a busy flag: while it is true, further taps on Salvar do
                // nothing, so one signature is saved only once per run.
                if (!this.ShowIcon)
                {
                    if (SignatureDataTecnico is null || SignatureDataTecnico.Length == 0)
                    {
                        Util.RetornaMsg("Atenção, Use os espaços para assinar.", 2, 3);
                        this.ShowIcon = false;
                        return;
                    }
                    else { this.ShowIcon = true; }

                    bool retorno = true;

                    #region Salva imagem local
                    // The offline path marks the order as changed and writes the image to the
                    // device instead of uploading it; no connectivity check is made here.
                    if (App.Dadosusuario.offline)
                    {
                        try
                        {
                            // alterado is set before UpdateItem so the stored record carries the
                            // flag; if the update throws, the file is not written and retorno
                            // becomes false.
                            this.OrdemServico.alterado = true;
                            await _localDatabaseServiceOS.UpdateItem(this.OrdemServico);

                            // The path is built as company id, order id, then "Tecnico/", so
                            // each order keeps its own folder for the technician image.
                            retorno = DependencyService.Get<IFileService>().
                                            SaveArquivo(App.Dadosusuario.id_empresa + "/" + this.OrdemServico.id_ordem_servico + "/Tecnico/", "Assinatura.jpeg", this.SignatureDataTecnico.ToArray());
                        }
                        catch (Exception e) { retorno = false; }
                    }
                    #endregion
                    else
                    {
                        #region Envia imagem no banco online
                        // Reaching here means the user is not flagged offline, yet the device may
                        // still lack a network, so the upload is refused up front and ShowIcon is
                        // reset.
                        if (!CrossConnectivity.Current.IsConnected)
                        {
                            Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                            this.ShowIcon = false;
                            return;
                        }

                        // "T" and the null argument are passed as they stand; any exception from
                        // the upload counts as a failed save.
                        try { retorno = await DependencyService.Get<IFileService>().EnviaArquivoAWS(App.Dadosusuario.id_empresa, this.OrdemServico.id_ordem_servico, null, "T", "Assinatura.jpeg", this.SignatureDataTecnico.ToArray()); }
                        catch (Exception e) { retorno = false; }
                        #endregion
                    }

                    // Codes 1 and 3 are the success and error styles of RetornaMsg; the screen
                    // closes in both cases.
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
