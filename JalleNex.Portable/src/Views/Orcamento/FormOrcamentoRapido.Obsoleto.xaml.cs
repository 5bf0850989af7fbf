/*
 * A Xamarin.Forms page for a quick quote that fills its OrcamentoRapidoViewModel from a stored
 * quote and then keeps it updated through MessagingCenter messages sent by the material, service
 * and client lookup pages. The constructor copies the quote's client, contact and work data into
 * the view model and subscribes the page to four messages, each of which writes into the same view
 * model. The button handlers navigate to those lookup pages through the shell's
 * MenuShellViewModel, and the results come back as messages. IrParaAdd instead opens a detail page
 * whose save and delete callbacks edit the item list directly. A row template for the items is
 * also built in code, with its buttons bound to commands on the page's view model.
 */
using JalleNex.Portable.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrcamentoRapido : ContentPage
    {

        /// <summary>
        /// Id of the quote passed to the constructor and used to look it up in
        /// MainStorage.ListOrcamento.
        /// </summary>
        private int idOrc;
        private Classes.Orcamento.Orcamento _detalhe;
        /// <summary>
        /// Raises a change notification only when a different reference is assigned, so setting the
        /// same object again does nothing. The message handlers read its Id to fill OrcamentoId on
        /// new items and use null when it is unset.
        /// </summary>
        public Classes.Orcamento.Orcamento Detalhe
        {
            set
            {
                if (_detalhe != value)
                {
                    _detalhe = value;
                    OnPropertyChanged(nameof(Detalhe));
                }
            }
            get
            {
                return _detalhe;
            }

        }
        
        [Obsolete]
        public FormOrcamentoRapido(int idOrc)
        {
            // InitializeComponent must run first, because every later line casts BindingContext to
            // OrcamentoRapidoViewModel and so relies on the XAML having set it.
            InitializeComponent();

            this.idOrc = idOrc;
            
            // The id must match a stored quote, because its fields are read below with no null
            // check. The Endereco line joins five parts, for example "Rua A, 10 - Centro, Recife -
            // PE".
            var orcamento = MainStorage.ListOrcamento.Where(t => t.Id == idOrc).FirstOrDefault();
           
            ((OrcamentoRapidoViewModel)BindingContext).Itens = new List<Classes.Orcamento.OrcamentoItem>();
            ((OrcamentoRapidoViewModel)BindingContext).Contato = orcamento.Contato;
            ((OrcamentoRapidoViewModel)BindingContext).Fone = orcamento.Fone;
            ((OrcamentoRapidoViewModel)BindingContext).Cliente = orcamento.Cliente;
            ((OrcamentoRapidoViewModel)BindingContext).Email = orcamento.Email;
            ((OrcamentoRapidoViewModel)BindingContext).Endereco = $"{orcamento.Endereco}, {orcamento.Numero} - {orcamento.Bairro}, {orcamento.Cidade} - {orcamento.Uf}";
            ((OrcamentoRapidoViewModel)BindingContext).TrabPrazo = orcamento.OrcamentoTrabalho.TrabPrazo;
            ((OrcamentoRapidoViewModel)BindingContext).TrabEspecifica = "Genérica";
            ((OrcamentoRapidoViewModel)BindingContext).ProdServico = orcamento.OrcamentoTrabalho.ProdServico;
            ((OrcamentoRapidoViewModel)BindingContext).OrcTrabId = orcamento.OrcamentoTrabalho.Id;

            ((OrcamentoRapidoViewModel)BindingContext).Detalhe = new Classes.Orcamento.OrcamentoItemDetalhamento
            {
                DescMat = "SERVIÇO COMPLEMENTAR",
                DescTipoMat = "SERVIÇO COMPLEMENTAR",
                Id = 0,
                IdMat = 0,
                IdTipoMat = 8,
                Quantidade = 1,
                TipoMat = "CUSTOS DE IMPLANTAÇÃO",
                Valor = 0
            };

            ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos = "Digitar";
            ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos += "\n Mão de Obra (1x): R$ 0,00";
            ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos += "\n Locação de Equipamentos (1x): R$ 0,00";
            ((OrcamentoRapidoViewModel)BindingContext).Sus();

            // Handles a material picked in FormMateriaisConsulta. Items are matched by MaterialId:
            // a new material is added with Quantidade 1 and both Valor and Custo set to its
            // ValorVendaMat, and picking the same material again only adds 1, so two picks give
            // Quantidade 2. Sus() is called after either case.
            MessagingCenter.Subscribe<FormMateriaisConsulta, Material>(this, "ConsultaMaterialOrcamentoRapido",
               (sender, result) =>
               {
                   if (result != null)
                   {
                       var find = ((OrcamentoRapidoViewModel)BindingContext).Itens.Find(x => x.MaterialId == result.ID);
                       if (find == null)
                       {
                           find = new OrcamentoItem();
                           find.MaterialName = result.NomeMaterial;
                           find.MaterialId = result.ID;
                           find.Quantidade = 1;
                           find.Valor = result.ValorVendaMat;
                           find.Custo = result.ValorVendaMat;
                           find.OrcamentoId = Detalhe != null ? Detalhe.Id : (int?)null;
                           ((OrcamentoRapidoViewModel)BindingContext).Itens.Add(find);
                       }
                       else
                       {
                           find.Quantidade += 1;
                       }

                       ((OrcamentoRapidoViewModel)BindingContext).Sus();
                   }
               });

            // Keeps only the text before the first '-' of the chosen service. For example,
            // "Pintura - 10" becomes "Pintura ", and the trailing space is kept because nothing
            // trims it.
            MessagingCenter.Subscribe<FormServicosConsulta, string>(this, "ConsultaServicoOrcamentoRapido",
               (sender, imageFilePath) =>
               {
                   if (imageFilePath != null)
                   {
                       ((OrcamentoRapidoViewModel)BindingContext).ProdServico = imageFilePath.Split('-')[0];
                   }
               });

            // Replaces the whole item list with the one received instead of merging the two, then
            // calls Sus().
            MessagingCenter.Subscribe<FormOrcamentoRapido, List<OrcamentoItem>>(this, "ChangeListOrcamentoRapido",
               (sender, imageFilePath) =>
               {
                   if (imageFilePath != null)
                   {
                       ((OrcamentoRapidoViewModel)BindingContext).Itens = imageFilePath;
                       ((OrcamentoRapidoViewModel)BindingContext).Sus();
                   }
               });

            // A ClienteSer result fills the contact, address, phone, client name, e-mail and
            // ClienteServId. Any other non-null object clears all six fields, including
            // ClienteServId. A null result changes nothing.
            MessagingCenter.Subscribe<FormConsultaServicosClientes, object>(this, "ConsultaClienteServicoOrcamentoRapido",
               (sender, result) =>
               {
                   if (result != null)
                   {
                       if (result is Classes.ClienteServico.ClienteSer)
                       {
                           ((OrcamentoRapidoViewModel)BindingContext).Contato = ((Classes.ClienteServico.ClienteSer)result).Contato;
                           ((OrcamentoRapidoViewModel)BindingContext).Endereco = ((Classes.ClienteServico.ClienteSer)result).Endereco;
                           ((OrcamentoRapidoViewModel)BindingContext).Fone = ((Classes.ClienteServico.ClienteSer)result).Fone;
                           ((OrcamentoRapidoViewModel)BindingContext).Cliente = ((Classes.ClienteServico.ClienteSer)result).CliNome;
                           ((OrcamentoRapidoViewModel)BindingContext).Email = ((Classes.ClienteServico.ClienteSer)result).Email;
                           ((OrcamentoRapidoViewModel)BindingContext).ClienteServId = ((Classes.ClienteServico.ClienteSer)result).Id;
                       }
                       else
                       {
                           ((OrcamentoRapidoViewModel)BindingContext).Contato = null;
                           ((OrcamentoRapidoViewModel)BindingContext).Endereco = null;
                           ((OrcamentoRapidoViewModel)BindingContext).Fone = null;
                           ((OrcamentoRapidoViewModel)BindingContext).Cliente = null;
                           ((OrcamentoRapidoViewModel)BindingContext).Email = null;
                           ((OrcamentoRapidoViewModel)BindingContext).ClienteServId = null;
                       }
                   }
               });


        }

        /// <summary>
        /// The title is set on the TargetPage returned by one IrProServico() call, and navigation
        /// goes to the TargetPage returned by a second call. The title therefore shows only when
        /// both calls return the same page.
        /// </summary>
        [Obsolete]
        void IrPara(object sender, EventArgs e)
        {
            ((FormServicosConsulta)((OrcamentoRapidoViewModel)BindingContext).IrProServico().TargetPage).Title = "Orçamento Rápido - Service Call";
            ((MenuShellViewModel)Shell.Current.BindingContext).AlterarPagina(((OrcamentoRapidoViewModel)BindingContext).IrProServico().TargetPage);

            // Earlier handlers for this message are removed first, so only one stays active. Like
            // the constructor's handler, it keeps only the text before the first '-'.
            MessagingCenter.Unsubscribe<FormServicosConsulta, string>(this, "ConsultaServicoOrcamentoRapido");
            MessagingCenter.Subscribe<FormServicosConsulta, string>(this, "ConsultaServicoOrcamentoRapido",
                (sender, imageFilePath) =>
                {
                    if (imageFilePath != null)
                    {
                        ((OrcamentoRapidoViewModel)BindingContext).ProdServico = imageFilePath.Split('-')[0];
                    }
                });
        }

        /// <summary>
        /// Like IrPara, this reads TargetPage from two separate BuscaMatServPage() calls, one to
        /// set the title and one to navigate. No subscription is made here, because the
        /// constructor's material handler stays active.
        /// </summary>
        [Obsolete]
        void IrParaMat(object sender, EventArgs e)
        {
            ((FormMateriaisConsulta)((OrcamentoRapidoViewModel)BindingContext).BuscaMatServPage().TargetPage).Title = "Orçamento Rápido - Serviço";
            ((MenuShellViewModel)Shell.Current.BindingContext).AlterarPagina(((OrcamentoRapidoViewModel)BindingContext).BuscaMatServPage().TargetPage);
        }

        /// <summary>
        /// Runs only when a service has been chosen. After the callbacks are wired, ProdServico is
        /// cleared, so a second tap does nothing until a service is picked again.
        /// </summary>
        [Obsolete]
        async void IrParaAdd(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(((OrcamentoRapidoViewModel)BindingContext).ProdServico))
            {
                var material = new Classes.Material.DetalheServico(new object(), ((OrcamentoRapidoViewModel)BindingContext).ProdServico, false);
                material.ProdServAdd = true;
                // Both callbacks find the item by MaterialName equal to the detail's Descricao, so
                // two items with the same name resolve to the first match.
                material.OnDelete = (valor) =>
                {
                    var itemExistente = ((OrcamentoRapidoViewModel)BindingContext).Itens.Find(x => x.MaterialName == material.Descricao);
                    if (itemExistente != null)
                    {
                        // The item is removed only when the confirmation text matches this exact
                        // question. The message is sent whether or not anything was removed.
                        if (valor.Text == "Deseja deletar o produto/serviço do orçamento?")
                            ((OrcamentoRapidoViewModel)BindingContext).Itens.Remove(itemExistente);
                    }

                    MessagingCenter.Send(this, "ConsultaServicoOrcamentoRapido", valor);
                };

                material.OnSave = (valor) =>
                {
                    var itemExistente = ((OrcamentoRapidoViewModel)BindingContext).Itens.Find(x => x.MaterialName == material.Descricao);
                    var prodServico = valor;

                    // valor must hold "quantity - name", because arr[1] is read. For example, "2,5
                    // - Pintura" adds an item named "Pintura" with Quantidade 2.5: the comma
                    // becomes a point and is then parsed with the invariant culture. New items
                    // start with Valor and Custo set to 1.
                    var arr = prodServico.Split('-');
                    if (itemExistente == null)
                        ((OrcamentoRapidoViewModel)BindingContext).Itens.Add(new OrcamentoItem
                        {
                            MaterialName = arr[1].Trim(),
                            Valor = 1,
                            Custo = 1,
                            OrcamentoId = Detalhe != null ? Detalhe.Id : (int?)null,
                            Quantidade = Convert.ToDecimal(arr[0].Trim().Replace(",", "."), CultureInfo.InvariantCulture)
                        });
                    else
                    {
                        // An existing item keeps its name, and only its quantity is overwritten.
                        // Two messages follow, one carrying Descricao and then one carrying valor.
                        itemExistente.Quantidade = Convert.ToDecimal(arr[0].Trim().Replace(",", "."), CultureInfo.InvariantCulture);
                        MessagingCenter.Send(this, "ConsultaServicoOrcamentoRapido", material.Descricao);
                    }

                    MessagingCenter.Send(this, "ConsultaServicoOrcamentoRapido", valor);
                };

                ((OrcamentoRapidoViewModel)BindingContext).ProdServico = null;
                ((MenuShellViewModel)Shell.Current.BindingContext).AlterarPagina(new FormDetalheMaterialServico(material));
            }
        }

        [Obsolete]
        async void OpenConsClienteServico(object sender, EventArgs e)
        {

            // Navigates to the PageInstace returned by BuscaClienteCliServPage(). The chosen
            // client comes back through the "ConsultaClienteServicoOrcamentoRapido" subscription
            // made in the constructor.
            await ((MenuShellViewModel)Shell.Current.BindingContext).AlterarPaginaUltimaOriginal(
                ((OrcamentoRapidoViewModel)BindingContext).BuscaClienteCliServPage().PageInstace);
        }

        /// <summary>
        /// When checked, the same three-line text the constructor writes is rebuilt, with both
        /// fixed entries at R$ 0,00. When unchecked, only "Padrão" is written. The else covers just
        /// that one assignment, so Sus() runs in both cases.
        /// </summary>
        void Digitar_Clicked(object sender, CheckedChangedEventArgs e)
        {
            if (e.Value == true)
            {
                ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos = "Digitar";

                ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos += "\n Mão de Obra (1x): R$ 0,00";
                ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos += "\n Locação de Equipamentos (1x): R$ 0,00";
            }
            else
            ((OrcamentoRapidoViewModel)BindingContext).ItensRapidos = "Padrão";
            ((OrcamentoRapidoViewModel)BindingContext).Sus();
        }

        /// <summary>
        /// Maps the checkbox state to one of two display texts and has no other effect on the view
        /// model.
        /// </summary>
        void OnCheckCarenciaChanged(object sender, CheckedChangedEventArgs e)
        {
            if (e.Value == true)
            {
                ((OrcamentoRapidoViewModel)BindingContext).DetalheCarencia = "Com Carência";
            }
            else 
                ((OrcamentoRapidoViewModel)BindingContext).DetalheCarencia = "Sem Carência";
        }

        /// <summary>
        /// Looks in the page's own resources first and falls back to the application resources. A
        /// key missing from both makes the application dictionary indexer throw, and a value that
        /// is not a Color fails the cast.
        /// </summary>
        private Color CorRecurso(string chave)
        {
            if (Resources != null && Resources.TryGetValue(chave, out var valor))
                return (Color)valor;
            return (Color)Application.Current.Resources[chave];
        }

        /// <summary>
        /// Builds each item row in code. The row has a line with cost, quantity and total, the
        /// product or service name, the details, and delete and edit buttons, all inside a bordered
        /// Frame.
        /// </summary>
        private DataTemplate CriarTemplateItem()
        {
            return new DataTemplate(() =>
            {
                // Each row's BindingContext is the item itself, so the page element named
                // "FormOrcRapido" is looked up each time a row is built. Its BindingContext then
                // serves as the source for the button commands.
                var formulario = this.FindByName<Element>("FormOrcRapido");
                var tamanhoMicro = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                var tamanhoSmall = Device.GetNamedSize(NamedSize.Small, typeof(Label));

                var custo = new Label { FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
                // The label reads "Custo" but is bound to the item's Valor property. {0:C} formats
                // the value as currency in the current culture, and the total label below does the
                // same.
                custo.SetBinding(Label.TextProperty, new Binding("Valor", stringFormat: "Custo: {0:C}"));

                var separador1 = new Label { Text = " | ", FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };

                var quantidade = new Label { FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
                quantidade.SetBinding(Label.TextProperty, new Binding("Quantidade", stringFormat: "Quant: {0}"));

                var separador2 = new Label { Text = " | ", FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };

                var total = new Label { FontAttributes = FontAttributes.Bold, FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
                total.SetBinding(Label.TextProperty, new Binding("ValorTotal", stringFormat: "Total: {0:C}"));

                var valores = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Children = { custo, separador1, quantidade, separador2, total }
                };

                var produtoServico = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = tamanhoSmall,
                    FontAttributes = FontAttributes.Bold
                };
                // ProdutoServico and Detalhes are truncated at the tail, so long names stay on a
                // single line.
                produtoServico.SetBinding(Label.TextProperty, new Binding("ProdutoServico"));

                var detalhes = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = tamanhoSmall,
                    TextColor = Color.Gray
                };
                detalhes.SetBinding(Label.TextProperty, new Binding("Detalhes"));

                var informacoes = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children = { valores, produtoServico, detalhes }
                };

                var deletar = new ImageButton
                {
                    Margin = new Thickness(0, 0, 5, 0),
                    BackgroundColor = Color.Transparent,
                    Source = new FontImageSource
                    {
                        Size = 20,
                        FontFamily = "FontAwesomeRegular",
                        Color = CorRecurso("VermelhoColor"),
                        Glyph = "\uF1F8"
                    }
                };
                // The command comes from the page's view model, and the "." parameter passes the
                // row's item, so the command knows which entry to delete. The edit button is wired
                // the same way.
                deletar.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.DeleteMatServCommand", source: formulario));
                deletar.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));

                var editar = new ImageButton
                {
                    Margin = new Thickness(0, 0, 10, 0),
                    BackgroundColor = Color.Transparent,
                    Source = new FontImageSource
                    {
                        Size = 20,
                        FontFamily = "FontAwesomeRegular",
                        Color = CorRecurso("AzulClaroColor"),
                        Glyph = "\uF304"
                    }
                };
                editar.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.EditarMatServCommand", source: formulario));
                editar.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));

                var linha = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children = { informacoes, deletar, editar }
                };

                var quadro = new Frame
                {
                    Padding = new Thickness(5),
                    CornerRadius = 8,
                    HasShadow = false,
                    BorderColor = Color.LightGray,
                    Content = linha
                };

                // The outer StackLayout adds a margin around each framed row so the rows in the
                // list are spaced apart.
                return new StackLayout
                {
                    Margin = new Thickness(0, 5, 0, 10),
                    Children = { quadro }
                };
            });
        }
    }
}
