/*
 * Backs a screen for one service order (OSInfo). It exposes flags and labels that a bound view can
 * use to show or hide sections, commands that open modal pages for the order's sub-lists, and a
 * command that builds a report-options popup and then opens the resulting PDF. Most flags come
 * from the user's permission strings in App.Dadosusuario, read when the instance is created. The
 * flags that also depend on the order's tipo_ordem_servico are computed by CarregaDados and again
 * on each run of VisualizarCommand. The constructor sets IsBusy and CarregaDados, reached through
 * CarregaDadosCommand, clears it. The sub-list commands each copy OrdemServico.id_ordem_servico
 * into a new object for the target page, so they rely on OrdemServico being set.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Outros;
using JalleNex.Portable.Views;
using JalleNex.Portable.Views.OrdemServico;
using JalleNex.Portable.Views.Outros;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Holds one OSInfo for its whole life. The two parent view models taken by the constructor are
    /// not used here; they are only forwarded to FormCadastroOS and ListaColaborador.
    /// </summary>
    public class LancamentoOSOSViewModel : BaseViewModel
    {
        #region Parametros

        /// <summary>
        /// Starts as an empty list. The setter compares references, so passing the same list
        /// instance again raises no change notification.
        /// </summary>
        private List<int> ids_os = new List<int>();
        public List<int> Ids_os
        {
            get { return ids_os; }
            set
            {
                if (ids_os != value)
                {
                    ids_os = value;
                    OnPropertyChanged("Ids_os");
                }
            }
        }
        /// <summary>
        /// Public auto-property that serves as the backing store for OrdemServico. Assigning it
        /// directly skips the change notification, and VisualizarCommand reads it directly for the
        /// popup header.
        /// </summary>
        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Setter compares by reference, so mutating fields of the same OSInfo does not notify;
        /// CarregaDados raises the notification by hand for that reason.
        /// </summary>
        public OSInfo OrdemServico
        {
            get { return ordemServico; }
            set
            {
                if (ordemServico != value)
                {
                    ordemServico = value;
                    OnPropertyChanged("OrdemServico");
                }
            }
        }

        /// <summary>
        /// Set to 0.5 while a modal page is being pushed, in FecharServicoCommand and the popup's
        /// Visualizar button, and set back to 1 afterwards.
        /// </summary>
        private double opacity = 1;
        public double Opacity
        {
            get { return opacity; }
            set
            {
                if (opacity != value)
                {

                    opacity = value;
                    OnPropertyChanged("Opacity");
                }
            }
        }

        /// <summary>
        /// The hidden_* fields are public, so writing a field instead of its property changes the
        /// value without notifying bindings. Despite the name, a true flag is what leads
        /// VisualizarCommand to add the matching option to the popup. This one stays false until
        /// CarregaDados or VisualizarCommand computes it.
        /// </summary>
        public bool hidden_Esp = false;
        private OrdemServicoViewModel _ViewModelOS;
        private FiltrarOSQRCodeViewModel _ViewModelQR;
        private SfPopupLayout popupLayout;

        public bool Hidden_Esp
        {
            get { return hidden_Esp; }
            set
            {
                if (hidden_Esp != value)
                {
                    hidden_Esp = value;
                    OnPropertyChanged("Hidden_Esp");
                }
            }
        }

        /// <summary>
        /// Permission-based flags like this one are evaluated once, from App.Dadosusuario, while
        /// the instance is being constructed. They do not follow later permission changes unless
        /// the property is set again.
        /// </summary>
        public bool hidden_Mat = App.Dadosusuario.grupoPermissoes.Contains("MaterialPrevistoOS");
        public bool Hidden_Mat
        {
            get { return hidden_Mat; }
            set
            {
                if (hidden_Mat != value)
                {
                    hidden_Mat = value;
                    OnPropertyChanged("Hidden_Mat");
                }
            }
        }

        public bool hidden_Rec = App.Dadosusuario.grupoPermissoes.Contains("RecursoPrevistoOS");
        public bool Hidden_Rec
        {
            get { return hidden_Rec; }
            set
            {
                if (hidden_Rec != value)
                {
                    hidden_Rec = value;
                    OnPropertyChanged("Hidden_Rec");
                }
            }
        }

        public bool hidden_Inst = App.Dadosusuario.grupoPermissoes.Contains("InstrucaoTrabalhoOS");
        public bool Hidden_Inst
        {
            get { return hidden_Inst; }
            set
            {
                if (hidden_Inst != value)
                {
                    hidden_Inst = value;
                    OnPropertyChanged("Hidden_Inst");
                }
            }
        }

        public bool hidden_Mao = App.Dadosusuario.grupoPermissoes.Contains("MaoObraRealizadaOS");
        public bool Hidden_Mao
        {
            get { return hidden_Mao; }
            set
            {
                if (hidden_Mao != value)
                {
                    hidden_Mao = value;
                    OnPropertyChanged("Hidden_Mao");
                }
            }
        }

        public bool hidden_Custo = App.Dadosusuario.grupoPermissoes.Contains("CustoAdicionaisOS");
        public bool Hidden_Custo
        {
            get { return hidden_Custo; }
            set
            {
                if (hidden_Custo != value)
                {
                    hidden_Custo = value;
                    OnPropertyChanged("Hidden_Custo");
                }
            }
        }

        /// <summary>
        /// Becomes true only when the order has at least one activity (qtdeAtividade &gt; 0) and
        /// the user holds the AtividadesOS permission; computed in CarregaDados and
        /// VisualizarCommand.
        /// </summary>
        public bool hidden_Atv = false;
        public bool Hidden_Atv
        {
            get { return hidden_Atv; }
            set
            {
                if (hidden_Atv != value)
                {
                    hidden_Atv = value;
                    OnPropertyChanged("Hidden_Atv");
                }
            }
        }
        /// <summary>
        /// Also feeds VisualizarCommand, which adds the Contadores option only when this is true
        /// after it has recomputed it.
        /// </summary>
        public bool hidden_Ctd = false;
        public bool Hidden_Ctd
        {
            get { return hidden_Ctd; }
            set
            {
                if (hidden_Ctd != value)
                {
                    hidden_Ctd = value;
                    OnPropertyChanged("Hidden_Ctd");
                }
            }
        }
        /// <summary>
        /// Read as-is by VisualizarCommand to decide whether the pendency option is offered;
        /// nothing in this class recomputes it after construction.
        /// </summary>
        public bool hidden_Pen = App.Dadosusuario.grupoPermissoes.Contains("PendeciaOS");
        public bool Hidden_Pen
        {
            get { return hidden_Pen; }
            set
            {
                if (hidden_Pen != value)
                {
                    hidden_Pen = value;
                    OnPropertyChanged("Hidden_Pen");
                }
            }
        }
        public bool hidden_Par = false;
        public bool Hidden_Par
        {
            get { return hidden_Par; }
            set
            {
                if (hidden_Par != value)
                {
                    hidden_Par = value;
                    OnPropertyChanged("Hidden_Par");
                }
            }
        }

        public bool hidden_Img = App.Dadosusuario.grupoPermissoes.Contains("ArquivoOS");
        public bool Hidden_Img
        {
            get { return hidden_Img; }
            set
            {
                if (hidden_Img != value)
                {
                    hidden_Img = value;
                    OnPropertyChanged("Hidden_Img");
                }
            }
        }

        /// <summary>
        /// Label depends on the user's segment: id_segmento 4 gets "Função Prevista", any other
        /// value gets "Especialidade".
        /// </summary>
        public string titulo_esp = App.Dadosusuario.id_segmento == 4 ? "Função Prevista" : "Especialidade";
        public string Titulo_esp
        {
            get { return titulo_esp; }
            set
            {
                if (titulo_esp != value)
                {
                    titulo_esp = value;
                    OnPropertyChanged("Titulo_esp");
                }
            }
        }
        /// <summary>
        /// Same segment rule as Titulo_esp. Both variants keep the leading space in the text.
        /// </summary>
        public string titulo_custo = App.Dadosusuario.id_segmento == 4 ? " Custos Adicionais" : " Outros Custos";
        public string Titulo_custo
        {
            get { return titulo_custo; }
            set
            {
                if (titulo_custo != value)
                {
                    titulo_custo = value;
                    OnPropertyChanged("Titulo_custo");
                }
            }
        }

        #endregion


        #region Commands
        /// <summary>
        /// Expression-bodied, so each read of the property creates a new Command instance.
        /// </summary>
        public ICommand VoltarCommand => new Command(navegacaoVoltar);
        // navega para voltar
        private void navegacaoVoltar()
        {
            // The returned task is not awaited, so the command returns before the modal page is
            // actually removed.
            Application.Current.MainPage.Navigation.PopModalAsync();
        }


        /// <summary>
        /// Passes the same OSInfo instance held here, not a copy, together with both parent view
        /// models. Errors are caught and shown through Util.RetornaMsg.
        /// </summary>
        public ICommand OpenCadastroCommand => new Command(async () =>
        {
            try
            {
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormCadastroOS(OrdemServico, _ViewModelOS, _ViewModelQR));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
        });

        /// <summary>
        /// Each sub-list command below has the same shape: it builds a new holder, copies the order
        /// id into it, and pushes the list page modally. If OrdemServico is null, the resulting
        /// exception is caught and shown as a message rather than escaping the command.
        /// </summary>
        public ICommand OpenEspecialidadeCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new EspecialidadeOSViewModel();
                viewModelFP.Especialidade.id_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaEspecialidadeOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenMaterialCommand => new Command(async () =>
        {
            try
            {
                // The order id is written into the field named id_ordem_servico_tempo_materiais.
                // The page also receives the order's cod_pedido as a separate argument.
                var viewModelFP = new MaterialOSInfo();
                viewModelFP.id_ordem_servico_tempo_materiais = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaMaterialOS(viewModelFP, OrdemServico.cod_pedido));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenRecursosCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new RecursoOSViewModel();
                viewModelFP.Recurso.id_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaRecursoOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenInstrucaoCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new InstrucaoTrabalhoOSViewModel();
                viewModelFP.InstrucaoTrabalho.id_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaIntrucaoTrabalhoOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenMaoObraCommand => new Command(async () =>
        {
            try
            {
                // As with materials, the order id goes into the field named
                // id_ordem_servico_tempo_maodeobra, not a field called id_ordem_servico.
                var viewModelFP = new MaoObraOSInfo();
                viewModelFP.id_ordem_servico_tempo_maodeobra = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaMaoObraOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenCustoAdicionalCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new OutrosCustoOSViewModel();
                // The order id is stored in id_ordem_servico_tempo_outros_custos of the
                // OutrosCusto object.
                viewModelFP.OutrosCusto.id_ordem_servico_tempo_outros_custos = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOutrosCustosOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenAtividadesCommand => new Command(async () =>
        {
            try
            {
                // Unlike most sub-lists, the page receives a bare AtvOSInfo instead of a view
                // model.
                var atv = new AtvOSInfo();
                atv.id_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaAtividadeOS(atv));

            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenContadoresCommand => new Command(async () =>
        {
            try
            {
                // Util.RetonaIdTipo supplies a key/type map, and only its first entry is used. The
                // Value becomes id_estrutura and the Key becomes tipo_estrutura, and both are
                // written back onto the shared OrdemServico, not onto a copy. On an empty
                // dictionary, FirstOrDefault yields the default pair, so the key is null and the
                // value is 0. A null dictionary makes FirstOrDefault throw, which the catch turns
                // into a message.
                Dictionary<string, int> result = Util.RetonaIdTipo(OrdemServico);
                OrdemServico.id_estrutura = result.FirstOrDefault().Value;
                OrdemServico.tipo_estrutura = result.FirstOrDefault().Key;

                var ctd = new ContadorInfo();
                ctd.id_ordem_servico = OrdemServico.id_ordem_servico;
                ctd.tipo = OrdemServico.tipo_estrutura;
                // Uses the id_estrutura just written above, cast to int, so the counter holder and
                // the order agree on the structure.
                ctd.id_loc_obj_comp_pec = (int)OrdemServico.id_estrutura;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaContadoresOS(ctd));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenPendenciaCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new PendeciaOSViewModel();
                // The order id goes into id_ordem_servico_pendencia_ordem_servico of the
                // pending-item holder.
                viewModelFP.Pendencia.id_ordem_servico_pendencia_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaPendenciaOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenParadaCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new ParadaOSViewModel();
                viewModelFP.Parada.id_ordem_servico = OrdemServico.id_ordem_servico;
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaParadaOS(viewModelFP));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        public ICommand OpenImagemCommand => new Command(async () =>
        {
            try
            {
                var viewModelFP = new ImagemView();
                viewModelFP.id_ordem_servico = OrdemServico.id_ordem_servico;
                // The true argument is passed to ListaImgOS together with the ImagemView carrying
                // the order id.
                await Application.Current.MainPage.Navigation.PushModalAsync(new ListaImgOS(viewModelFP, true));

            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 2);
            }
        });

        /// <summary>
        /// Not wrapped in try/catch, so a null OrdemServico here is not turned into a message as in
        /// the other commands.
        /// </summary>
        public ICommand FecharServicoCommand => new Command(() =>
        {
            Opacity = 0.5;
            // A null descricao becomes an empty string. The subtitle uses id_num_os, the displayed
            // order number, while id_ordem_servico identifies the record.
            var info = new FuncionarioInfo()
            {
                id_ordem_servico = OrdemServico.id_ordem_servico,
                descricao = OrdemServico.descricao != null ? OrdemServico.descricao.ToString() : "",
                situacao = "F",
                sub_descricao = "Colaboradore(s) que finalizaram o serviço da O.S nº " + OrdemServico.id_num_os.ToString()
            };
            // PushModalAsync is not awaited, so Opacity returns to 1 as soon as the push starts,
            // not when ListaColaborador closes.
            Application.Current.MainPage.Navigation.PushModalAsync(new ListaColaborador(OrdemServico, info, _ViewModelOS, _ViewModelQR));
            Opacity = 1;
        });

        /// <summary>
        /// The command parameter must be the Grid that hosts the popup. A null parameter fails at
        /// page.Children and is reported by the alert in the catch block. The option list is
        /// rebuilt from scratch on every run.
        /// </summary>
        public ICommand VisualizarCommand => new Command<Grid>(async (page) =>
        {
            try
            {
                StackLayout stackLayout = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(20, 20, 20, 20),
                    Spacing = 12
                };

                SfCheckBox instrucao_trabalho = new SfCheckBox() { Text = "Instrução de Trabalho da O.S", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_material = new SfCheckBox() { Text = "Materiais Previstos e Realizados", TextSize = 13, FontAttributes = FontAttributes.Bold };
                // These two labels switch on tipo_ordem_servico == "P", not on the user's segment
                // as Titulo_custo and Titulo_esp do.
                SfCheckBox com_custo_adicional = new SfCheckBox() { Text = OrdemServico.tipo_ordem_servico == "P" ? "Custos Adicionais" : "Outros Custos", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_especialidade = new SfCheckBox() { Text = OrdemServico.tipo_ordem_servico == "P" ? "Funções Previstas" : "Especialidades Previstas", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_mao_obra = new SfCheckBox() { Text = "Mãos de Obra Realizadas", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_contador = new SfCheckBox() { Text = "Contadores", TextSize = 13, FontAttributes = FontAttributes.Bold };

                // True for every order type except "O" and "T". It gates the counter, stop and
                // function options the same way CarregaDados does.
                bool _h_opt = (OrdemServico.tipo_ordem_servico != "O" && OrdemServico.tipo_ordem_servico != "T");

                SfCheckBox com_parada = new SfCheckBox() { Text = "Informações de Parada", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_pendencia = new SfCheckBox() { Text = "Pendências do Serviço", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox com_recurso = new SfCheckBox() { Text = "Recurso(s)", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox os_informacao = new SfCheckBox() { Text = "Informações da O.S", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox mostrar_imagem = new SfCheckBox() { Text = "Imagem da O.S", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox apenas_material_utilizado = new SfCheckBox() { Text = "Apenas materiais utilizados\n (Materiais realizados da O.S)", TextSize = 13, FontAttributes = FontAttributes.Bold };
                SfCheckBox imagem_arquivo = new SfCheckBox() { Text = "Arquivos Digitalizados da O.S", TextSize = 13, FontAttributes = FontAttributes.Bold };

                // Checking the work-instruction box disables itself and the eight detail boxes
                // listed here, so it cannot be unchecked again in this popup run. The
                // general-info, image, used-materials-only and scanned-files boxes stay enabled.
                instrucao_trabalho.StateChanged += (senderO, eO) =>
                {
                    instrucao_trabalho.IsEnabled = !eO.IsChecked.Value;
                    com_material.IsEnabled = !eO.IsChecked.Value;
                    com_custo_adicional.IsEnabled = !eO.IsChecked.Value;
                    com_especialidade.IsEnabled = !eO.IsChecked.Value;
                    com_mao_obra.IsEnabled = !eO.IsChecked.Value;
                    com_contador.IsEnabled = !eO.IsChecked.Value;
                    com_parada.IsEnabled = !eO.IsChecked.Value;
                    com_pendencia.IsEnabled = !eO.IsChecked.Value;
                    com_recurso.IsEnabled = !eO.IsChecked.Value;
                };

                if (instrucao_trabalho.IsChecked == true)
                {
                    com_material.IsChecked = true;
                    com_custo_adicional.IsChecked = true;
                    com_especialidade.IsChecked = true;
                    com_mao_obra.IsChecked = true;
                    com_contador.IsChecked = true;
                    com_parada.IsChecked = true;
                    com_pendencia.IsChecked = true;
                    com_recurso.IsChecked = true;
                }

                // Boxes are added in display order. The first seven options are always offered;
                // the rest depend on the checks that follow.
                stackLayout.Children.Add(os_informacao);
                stackLayout.Children.Add(mostrar_imagem);
                stackLayout.Children.Add(instrucao_trabalho);
                stackLayout.Children.Add(com_material);
                stackLayout.Children.Add(apenas_material_utilizado);
                stackLayout.Children.Add(com_custo_adicional);
                stackLayout.Children.Add(com_especialidade);

                // The labour option is offered only to users in segment 5.
                if (App.Dadosusuario.id_segmento == 5)
                {
                    stackLayout.Children.Add(com_mao_obra);
                }

                // Recomputed here and not only in CarregaDados, so the popup is right even if
                // CarregaDados has not run. Setting the property also notifies any bound view.
                // Example: a type "T" order gives false even with the ContadoresOS permission.
                Hidden_Ctd = _h_opt && App.Dadosusuario.grupoPermissoes.Contains("ContadoresOS");
                if (Hidden_Ctd == true)
                {
                    stackLayout.Children.Add(com_contador);
                }

                Hidden_Par = _h_opt && App.Dadosusuario.grupoPermissoes.Contains("ParadaOS");
                if (Hidden_Par == true)
                {
                    stackLayout.Children.Add(com_parada);
                }

                // Hidden_Atv and Hidden_Esp have no option in this popup. They are refreshed here
                // only for the bound view.
                Hidden_Atv = (OrdemServico.qtdeAtividade > 0) && App.Dadosusuario.grupoPermissoes.Contains("AtividadesOS");

                Hidden_Esp = _h_opt && App.Dadosusuario.grupoPermissoes.Contains("FuncaoPrevistaOS");

                // Pendency, resource and scanned-file options use the flags fixed at construction,
                // not recomputed values.
                if (Hidden_Pen == true)
                {
                    stackLayout.Children.Add(com_pendencia);
                }

                if (Hidden_Rec == true)
                {
                    stackLayout.Children.Add(com_recurso);
                }

                if (Hidden_Img == true)
                {
                    stackLayout.Children.Add(imagem_arquivo);
                }

                // Looks up the "Primary" entry in the application resources and casts it to Color.
                // If that fails, the catch block below reports it.
                Button button = new Button { Text = "Visualizar", HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.End, BackgroundColor = (Color)Application.Current.Resources["Primary"], TextColor = Color.White, CornerRadius = 12, };

                button.Clicked += async (senderb, eb) =>
                {


                    // The report options travel as query parameters built from bool?.ToString(),
                    // so each flag is "True", "False" or an empty string when the box is
                    // indeterminate. Boxes never added to the popup (for example com_mao_obra when
                    // the user's segment is not 5) are still sent, as "False" unless they were set
                    // elsewhere. Parameter names must match what the imprimirOS endpoint reads;
                    // values are concatenated without URL encoding.
                    string url = App.UrlPort + "/ordemservico/imprimirOS?id_ordem_servico=" + OrdemServico.id_ordem_servico + "&id_usuario=" + App.Dadosusuario.id_usuario + "&id_empresa=" + App.Dadosusuario.id_empresa + "&id_segmento=" + App.Dadosusuario.id_segmento + "&checkEmBranco=" + os_informacao.IsChecked.ToString() + "&checkInstrucaoOS=" + instrucao_trabalho.IsChecked.ToString() + "&checkMaterialOS=" + com_material.IsChecked.ToString() + "&checkOutrosCustosOS=" + com_custo_adicional.IsChecked.ToString() +
                        "&checkEspecialidadeOS=" + com_especialidade.IsChecked.ToString() + "&checkMaoObraOS=" + com_mao_obra.IsChecked.ToString() + "&checkContadorOS=" + com_contador.IsChecked.ToString() + "&checkParadaOS=" + com_parada.IsChecked.ToString() + "&checkPendenciaOS=" + com_pendencia.IsChecked.ToString()
                        + "&checkRecursoOS=" + com_recurso.IsChecked.ToString() + "&checkImgoS=" + mostrar_imagem.IsChecked.ToString() + "&materialUsado=" + apenas_material_utilizado.IsChecked.ToString()

                        + "&checkImgArq=" + imagem_arquivo.IsChecked.ToString();
                    // The popup is closed before the PDF page is pushed. Opacity stays dimmed only
                    // until the awaited push completes, not until the viewer is closed.
                    popupLayout.IsOpen = false;
                    Opacity = 0.5;
                    await Application.Current.MainPage.Navigation.PushModalAsync(new PDFViewer(url, "O.S Nº " + OrdemServico.id_num_os.ToString()));
                    Opacity = 1;
                };

                // popupLayout is created once in the constructor and reused: it is added to the
                // given Grid once, and each run of this command rebuilds the popup content. The Grid
                // passed as the command parameter must be able to host it.
                if (!page.Children.Contains(popupLayout))
                    page.Children.Add(popupLayout);

                // Added after every option so the button always sits at the bottom of the list.
                stackLayout.Children.Add(button);

                // The template returns the same StackLayout instance built in this run, not a new
                // one per use.
                popupLayout.PopupView.ContentTemplate = new DataTemplate(() =>
                {
                    return stackLayout;
                });

                // StaysOpen keeps the popup from closing when the user taps outside it, so it
                // closes through its own buttons or the Visualizar handler.
                popupLayout.StaysOpen = true;
                popupLayout.WidthRequest = 350;
                // Reads the backing field, which holds the same reference as OrdemServico. The
                // header shows id_num_os on its own line.
                popupLayout.HeaderTitle = "Documentos desta Ordem de Serviço\n" + this.ordemServico.id_num_os;
                popupLayout.AppearanceMode = PopupButtonAppearanceMode.OkCancel;
                popupLayout.PopupView.AnimationMode = AnimationMode.Zoom;
                popupLayout.HeightRequest = 450;
                popupLayout.ShowHeaderView = true;
                // Opened only after content and appearance are set, so the first display already
                // shows the rebuilt options.
                popupLayout.IsOpen = true;
            }
            catch (Exception e)
            {
                // Any failure while building the popup, such as a null Grid or order, is reported
                // as an alert instead of escaping the command.
                await Application.Current.MainPage.DisplayAlert("Visualizar", "Erro inesperado: " + e.Message, "Ok");
            }
        });

        /// <summary>
        /// This is the only path that sets IsBusy back to false after the constructor set it.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(() =>
        {
            CarregaDados();
        });

        #endregion


        /// <summary>
        /// Keeps references to both parent view models for forwarding and creates the single
        /// SfPopupLayout that VisualizarCommand reuses on every run.
        /// </summary>
        public LancamentoOSOSViewModel(OSInfo ordemservico, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR) : base(null)
        {
            _ViewModelOS = viewModelOS;
            _ViewModelQR = viewModelQR;
            Ids_os = Ids_os == null ? new List<int>() : Ids_os;
            OrdemServico = ordemservico;
            popupLayout = new SfPopupLayout();
            // Remains true until CarregaDados runs, through CarregaDadosCommand.
            IsBusy = true;
        }
        /// <summary>
        /// Recomputes the order-type-dependent flags. Example: for tipo_ordem_servico "P",
        /// Hidden_Par is true only if the user has ParadaOS; for "O" or "T" it is false regardless
        /// of permission. A null OrdemServico ends in the catch block, which shows a message.
        /// </summary>
        private void CarregaDados()
        {
            try
            {
                Hidden_Par = OrdemServico.tipo_ordem_servico != "O" && OrdemServico.tipo_ordem_servico != "T" && App.Dadosusuario.grupoPermissoes.Contains("ParadaOS");
                Hidden_Ctd = OrdemServico.tipo_ordem_servico != "O" && OrdemServico.tipo_ordem_servico != "T" && App.Dadosusuario.grupoPermissoes.Contains("ContadoresOS");
                Hidden_Atv = (OrdemServico.qtdeAtividade > 0) && App.Dadosusuario.grupoPermissoes.Contains("AtividadesOS");
                Hidden_Esp = OrdemServico.tipo_ordem_servico != "O" && OrdemServico.tipo_ordem_servico != "T" && App.Dadosusuario.grupoPermissoes.Contains("FuncaoPrevistaOS");
                // Raised by hand because the OrdemServico setter would skip an assignment of the
                // same reference. This makes bindings re-read the order's fields.
                OnPropertyChanged("OrdemServico");

            }
            catch (Exception e)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
            finally
            {
                // Runs on both success and failure, so IsBusy is always cleared once CarregaDados
                // returns.
                IsBusy = false;
            }
        }
    }
}
