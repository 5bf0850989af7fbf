/*
 * Shows a paged list of service orders for one structure item and lets the user open or create an
 * order from it. The constructor turns the incoming Request into the OrdemServico filter object
 * and starts the first page load; later pages come through LoadMoreDataCommand, which calls
 * CarregaDados. The start offset, the Carregando flag and IsBusy are shared by these calls and
 * decide whether another page is requested. Selecting an item opens a popup whose button opens
 * that order.
 */
namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral
{
    using Syncfusion.XForms.PopupLayout;
    using JalleNex.Portable.Controls;
    using JalleNex.Portable.Models;
    using JalleNex.Portable.Models.Api;
    using JalleNex.Portable.Services;
    using JalleNex.Portable.ViewModels.Base;
    using JalleNex.Portable.Views.OrdemServico;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Application = Xamarin.Forms.Application;
    using ListView = Xamarin.Forms.ListView;
    using Point = Xamarin.Forms.Point;
    using Rectangle = Xamarin.Forms.Rectangle;
    using Grid = Xamarin.Forms.Grid;
    using Image = Xamarin.Forms.Image;
    using WebView = Xamarin.Forms.WebView;
    using Syncfusion.XForms.Buttons;
    using Syncfusion.XForms.Core;
    using JalleNex.Portable.Views.Outros;

    public partial class ListaHistorioOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the popup built by the most recent selection so that its button handler can close
        /// it.
        /// </summary>
        private SfPopupLayout popupLayout;

        /// <summary>
        /// Set to false once a page comes back shorter than App.limit or nothing is found, so
        /// CarregaDados stops calling the service.
        /// </summary>
        public bool Carregando = true;
        public string msg = "** Aguarde Carregando **";
        /// <summary>
        /// start is the offset sent to the service and grows by App.limit after each loaded page;
        /// total counts the rows actually received.
        /// </summary>
        public int total;
        public int start;

        public string Msg { get { return msg; } set { if (msg != value) { this.msg = value; this.OnPropertyChanged("Msg"); } } }

        public OSInfo selectItem { get; set; }

        /// <summary>
        /// Any change to a non-null item opens the options popup. Setting it back to null raises
        /// the change event but shows no popup.
        /// </summary>
        public OSInfo SelectItem
        {
            get { return this.selectItem; }
            set
            {
                if (this.selectItem != value)
                {
                    this.selectItem = value;
                    this.OnPropertyChanged("SelectItem");
                    if (SelectItem != null)
                        OpcoesSelecaoOS(SelectItem);

                }
            }
        }

        private List<int> ids_os = new List<int>();

        public List<int> Ids_os
        {
            get
            {
                return ids_os;
            }
            set
            {
                if (ids_os != value)
                {
                    ids_os = value;
                    OnPropertyChanged(nameof(Ids_os));
                }
            }
        }

        public OSInfo ordemServico { get; set; }

        public OSInfo OrdemServico
        {
            get { return this.ordemServico; }
            set
            {
                if (this.ordemServico != value)
                {
                    this.ordemServico = value;
                    this.OnPropertyChanged("OrdemServico");
                }
            }
        }

        public ObservableRangeCollection<OSInfo> OrdemServicos { get; }

        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Without the "CriarOS" entry in the user's permission group the form is not
                    // opened and only a message is shown.
                    if (!App.Dadosusuario.grupoPermissoes.Contains("CriarOS"))
                    {
                        Controls.Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                        return;
                    }
                    else
                    {
                        // The filter object itself, with qr set, is what gets passed to the new
                        // order form, so this flag stays on the object used for later queries.
                        OrdemServico.qr = true;
                        Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPage(OrdemServico));
                        return;
                    }
                });
            }
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                // Each Command instance wraps CarregarMaisDados, which skips the call while a load
                // is already running.
                return new Command(async () =>
                {
                    await CarregarMaisDados();
                });
            }
        }



        public ListaHistorioOSViewModel(Request model) : base(null)
        {
            OrdemServicos = new ObservableRangeCollection<OSInfo>();
            // Only the id field that matches the type letter gets a value. For example, Tipo "L"
            // with Id 5 sets id_local_ordem_servico to 5 and leaves the other four null, while
            // id_estrutura and tipo_estrutura always copy the model.
            this.OrdemServico = new OSInfo()
            {
                id_estrutura = model.Id,
                tipo_estrutura = model.Tipo,
                id_cliente = model.Tipo == "X" ? (int?)model.Id : null,
                id_local_ordem_servico = model.Tipo == "L" ? (int?)model.Id : null,
                id_objeto_ordem_servico = model.Tipo == "O" ? (int?)model.Id : null,
                id_componente_ordem_servico = model.Tipo == "C" ? (int?)model.Id : null,
                id_peca_ordem_servico = model.Tipo == "P" ? (int?)model.Id : null,
            };
            Ids_os = new List<int>();

            // IsBusy is raised before the first load is started without awaiting it, so a
            // load-more request arriving meanwhile is ignored; the finally block in CarregaDados
            // clears it.
            this.IsBusy = true;
            CarregaDados();

        }

        public async Task CarregarMaisDados()
        {
            // IsBusy serves as a simple lock so that two page requests cannot advance start twice
            // for the same page.
            if (!this.IsBusy)
            {
                this.IsBusy = true;
                await CarregaDados();
                this.IsBusy = false;
            }
        }
        public async Task CarregaDados()
        {
            try
            {
                if (this.Carregando)
                {
                    List<OSInfo> os = await App.OrdemServicoSoapService.ListaOSMobile(this.start, App.limit, App.Dadosusuario.id_usuario,
                                                                                      App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, Ids_os, this.OrdemServico.tipo_estrutura,
                                                                                      this.OrdemServico.id_estrutura, this.OrdemServico.data_inicio, this.OrdemServico.data_fim, this.OrdemServico.id_mao_obra,
                                                                                      App.Dadosusuario.super_usuario, App.Dadosusuario.idsHasEmpSeg, this.OrdemServico.id_tipo_servico_ordem_servico,
                                                                                      this.OrdemServico.filtro_data_atendimento, this.OrdemServico.id_num_os, this.OrdemServico.agendada, this.OrdemServico.situacao_ordem_servico,
                                                                                      this.OrdemServico.codigo, this.OrdemServico.id_prioridade);
                    // The "no records" message appears only when nothing was loaded before and
                    // this page is also empty. An empty later page falls through to the else
                    // branch and ends paging there.
                    if (this.OrdemServicos.Count() <= 0 && os.Count() <= 0)
                    {
                        this.Msg = "** Nenhum Registro Encontrado **";
                        OnPropertyChanged(nameof(Msg));
                        this.Carregando = false;
                        this.IsBusy = false;
                        return;
                    }
                    else
                    {
                        this.total = this.total + os.Count();
                        // With App.limit 20, pages of 20 and 7 rows give total 27. The short page
                        // sets Carregando to false, so no further request is made.
                        if (os.Count() < App.limit)
                            this.Carregando = false;

                        // start advances by the full page size even when the page was short, which
                        // is harmless because Carregando is already false by then.
                        this.start = this.start + (App.limit);
                        this.OrdemServicos.AddRange(os);

                    }
                }
            }
            catch (Exception ex)
            {
                // A failed call leaves start and Carregando unchanged, so the next load-more
                // request retries the same page.
                this.IsBusy = false;
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }finally
            {
                // This covers both the constructor's unawaited load and the normal path, where
                // IsBusy is still true at this point.
                if(this.IsBusy == true)
                {
                    this.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Options of a tapped O.S.: open it in its page, as the O.S. list does.
        /// </summary>
        private void OpcoesSelecaoOS(OSInfo item)
        {
            Button botaoVisualizar = Util.BtnVisualizarOS();
            // The handler captures item, so the page that opens shows the order that was tapped
            // even after SelectItem is cleared.
            botaoVisualizar.Clicked += async (s, a) =>
            {
                popupLayout.IsOpen = false;
                // Clearing the selection lets the same row be tapped again, since the setter
                // reacts only to a changed value.
                SelectItem = null;
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoLancamento(item, null, null));
            };
            popupLayout = Util.RetornoPopup("O.S " + item.id_num_os, new List<object> { botaoVisualizar });
            popupLayout.IsOpen = true;
        }

        void PopupLayout_Closing(object sender, CancelEventArgs e)
        {
            // Resets the selection when the popup closes without its button being pressed, so the
            // row can be chosen again.
            SelectItem = null;
        }
    }
}
