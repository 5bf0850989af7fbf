/*
 * Builds the quick budget form page entirely in code: a title row, a pull-to-refresh area holding
 * a four-tab SfTabView (Dados, Produtos/Serviços, Forma Pagamento, Arquivo), a totals footer and a
 * save button. Every control is wired by binding paths resolved against the page's BindingContext,
 * which each child inherits, so the page itself holds no form data. The constructor must run
 * InitializeComponent before anything reads FormOrcRapido, because that field is only assigned
 * while the Produtos/Serviços tab is built. Small factory methods produce the repeated pieces (tab
 * headers, tappable summary cards, combos, date inputs), and CarregaTemplateItem builds each row
 * of the item list.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Views.Componentes;
using JalleNex.Portable.Views.Orcamento.Componentes;
using Syncfusion.XForms.ComboBox;
using Syncfusion.XForms.TabView;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrcamentoRapido : ContentPage
    {
        /// <summary>
        /// Holds the item list of the Produtos/Serviços tab; it stays null until
        /// CriaAbaProdutosServicos runs inside InitializeComponent.
        /// </summary>
        private CollectionView FormOrcRapido;

        public FormOrcamentoRapido()
        {
            // Builds the whole visual tree synchronously, so the page is complete as soon as
            // construction returns.
            InitializeComponent();
        }

        /// <summary>
        /// Lays out four grid rows: title (Auto), tabbed content (Star, taking all height left
        /// over), totals footer (Auto) and save button (Auto), so the footer and button stay pinned
        /// to the bottom whatever the tab content's size.
        /// </summary>
        private void InitializeComponent()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            var gridPrincipal = new Grid();
            AbsoluteLayout.SetLayoutFlags(gridPrincipal, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(gridPrincipal, new Rectangle(0, 0, 1, 1));
            gridPrincipal.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridPrincipal.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            gridPrincipal.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridPrincipal.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var stackTitulo = new StackLayout { Style = Recurso<Style>("stack_title") };
            Grid.SetRow(stackTitulo, 0);
            var titulo = new TitlePageView();
            titulo.SetValue(TitlePageView.TitleProperty, "Orçamentos");
            stackTitulo.Children.Add(titulo);
            gridPrincipal.Children.Add(stackTitulo);

            var refreshView = new RefreshView();
            Grid.SetRow(refreshView, 1);
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("CarregaDadosCommand"));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsBusy", BindingMode.TwoWay));

            var tabView = new SfTabView
            {
                TabHeaderPosition = TabHeaderPosition.Top,
                Margin = new Thickness(0, 15, 0, 0)
            };
            tabView.Items.Add(CriaAbaDados());
            tabView.Items.Add(CriaAbaProdutosServicos());
            tabView.Items.Add(CriaAbaFormaPagamento());
            tabView.Items.Add(CriaAbaArquivo());
            refreshView.Content = tabView;
            gridPrincipal.Children.Add(refreshView);

            var rodapeValores = new RodapeValoresView();
            Grid.SetRow(rodapeValores, 2);
            gridPrincipal.Children.Add(rodapeValores);

            var botaoSalvar = new ButtonIxdelorSalvarView();
            Grid.SetRow(botaoSalvar, 3);
            gridPrincipal.Children.Add(botaoSalvar);

            Content = gridPrincipal;
        }

        /// <summary>
        /// Builds the first tab with its own header instead of CriaCabecalhoAba: the icon is also
        /// vertically centred, and the 10-point label size is applied only on Android and iOS, so
        /// other platforms keep the default label size.
        /// </summary>
        private SfTabItem CriaAbaDados()
        {
            var cabecalho = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill
            };
            cabecalho.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            cabecalho.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var icone = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Source = CriaIcone("\uF15B")
            };
            Grid.SetRow(icone, 0);
            cabecalho.Children.Add(icone);
            var legenda = new Label
            {
                Text = "Dados",
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
            {
                legenda.FontSize = 10;
            }
            Grid.SetRow(legenda, 1);
            cabecalho.Children.Add(legenda);

            // The tab's content is wrapped in a ScrollView on return, because this form is long
            // enough to overflow a phone screen.
            var conteudo = new StackLayout { Padding = new Thickness(10, 20, 10, 0) };
            conteudo.Children.Add(new DateTimePickerView());
            conteudo.Children.Add(CriaTextoEtapa("Etapa 1: Informe clientes e outros detalhes deste orçamento"));

            var gridCodigoData = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
            gridCodigoData.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            gridCodigoData.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var codigo = new Entry();
            // This binding uses the default mode, unlike the other fields of the tab, which are
            // declared two-way.
            codigo.SetBinding(Entry.TextProperty, new Binding("OrcamentoSelecionado.NumOrcamento"));
            var layoutCodigo = new SfTextInputLayout { Hint = "Código Orçamento", InputView = codigo };
            Grid.SetColumn(layoutCodigo, 0);
            gridCodigoData.Children.Add(layoutCodigo);

            // Shows the date as day/month/four-digit year; the picked date is written back to
            // DataCadastro through the two-way binding.
            var dataCadastro = new DatePicker { Format = "dd/MM/yyyy" };
            dataCadastro.SetBinding(DatePicker.DateProperty, new Binding("OrcamentoSelecionado.DataCadastro", BindingMode.TwoWay));
            var layoutDataCadastro = new SfTextInputLayout { Hint = "Data Cadastro", InputView = dataCadastro };
            Grid.SetColumn(layoutDataCadastro, 1);
            gridCodigoData.Children.Add(layoutDataCadastro);
            conteudo.Children.Add(gridCodigoData);

            var solicitante = new Entry();
            solicitante.SetBinding(Entry.TextProperty, new Binding("OrcamentoSelecionado.NomeSolicitante", BindingMode.TwoWay));
            conteudo.Children.Add(new SfTextInputLayout { Hint = "Solicitante", InputView = solicitante });

            var stackCliente = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            var gridCliente = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
            gridCliente.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            gridCliente.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var stackComboCliente = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(stackComboCliente, 0);
            stackComboCliente.Children.Add(new Label { Text = "Cliente" });
            // The combo's SelectedValue is the Id of the picked client, and it is written two-way
            // into IdCliente; for example, picking the item whose Id is 7 stores 7, and setting
            // IdCliente to 7 selects that item.
            stackComboCliente.Children.Add(CriaCombo("SelectedCliente", "OrcamentoSelecionado.IdCliente", "Id", "ClienteCollection", "Descricao"));
            gridCliente.Children.Add(stackComboCliente);
            var botaoAdicionarCliente = new ButtonAdicionarView();
            Grid.SetColumn(botaoAdicionarCliente, 1);
            // Passes "C" as the button's parameter; the button is placed in the Auto column so the
            // combo in the Star column takes the rest of the row's width.
            botaoAdicionarCliente.SetValue(ButtonAdicionarView.AddItemParameterProperty, "C");
            gridCliente.Children.Add(botaoAdicionarCliente);
            stackCliente.Children.Add(gridCliente);
            conteudo.Children.Add(stackCliente);

            conteudo.Children.Add(new Label { Text = "Vendedor" });
            conteudo.Children.Add(CriaCombo("SelectedVendedor", "OrcamentoSelecionado.IdVendedor", "Id", "VendedorCollection", "Descricao"));

            conteudo.Children.Add(new Label { Text = "Situação" });
            // The value and display paths here are the lowercase names id_situacao and descricao;
            // they must match the Situacao item properties exactly, or the combo shows nothing and
            // writes nothing back.
            conteudo.Children.Add(CriaCombo("SelectedSituacao", "OrcamentoSelecionado.Situacao", "id_situacao", "SituacaoCollection", "descricao"));

            var gridDatas = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
            gridDatas.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            gridDatas.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // Both date inputs share one command, and the parameter "I" or "F" lets it tell
            // whether the start or the end date was tapped.
            gridDatas.Children.Add(CriaEntradaData("Data Início", 0, "I", "OrcamentoSelecionado.DataInicio"));
            gridDatas.Children.Add(CriaEntradaData("Data de Conclusão", 1, "F", "OrcamentoSelecionado.DataFim"));
            conteudo.Children.Add(gridDatas);

            // AutoSize by text changes makes the editor grow as lines are typed, and the
            // surrounding ScrollView lets the taller form scroll.
            var necessidade = new Editor
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                AutoSize = EditorAutoSizeOption.TextChanges
            };
            necessidade.SetBinding(Editor.TextProperty, new Binding("OrcamentoSelecionado.ProblemaOrcamento", BindingMode.TwoWay));
            conteudo.Children.Add(new SfTextInputLayout { Hint = "Necessidade", InputView = necessidade });

            return new SfTabItem
            {
                HeaderContent = cabecalho,
                Content = new ScrollView { Content = conteudo }
            };
        }

        /// <summary>
        /// Builds the item tab; unlike the Dados tab its content is not wrapped in a ScrollView,
        /// and the CollectionView scrolls its own items.
        /// </summary>
        private SfTabItem CriaAbaProdutosServicos()
        {
            var conteudo = new StackLayout { Padding = new Thickness(10, 20, 10, 0) };
            conteudo.Children.Add(CriaTextoEtapa("Etapa 2: Adicione os itens do seu orçamento"));

            // The fixed 90-point height keeps the add card the same size whatever the
            // description's wrapping.
            var frameLancar = new Frame
            {
                CornerRadius = 10,
                HasShadow = false,
                Padding = new Thickness(10),
                Margin = new Thickness(0, 10, 0, 0),
                BackgroundColor = Color.FromRgb(237, 238, 243),
                HeightRequest = 90
            };
            // The tap recognizer sits on the whole frame, so a tap anywhere on the card runs
            // AddMatServCommand.
            var toqueLancar = new TapGestureRecognizer();
            toqueLancar.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("AddMatServCommand"));
            frameLancar.GestureRecognizers.Add(toqueLancar);
            var stackLancar = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            stackLancar.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                Text = "+ Lançar produtos e serviço",
                TextColor = Color.Black
            });
            var stackDescricao = new StackLayout { Orientation = StackOrientation.Horizontal };
            stackDescricao.Children.Add(new Label
            {
                Text = "Adicione produtos e serviços de forma rápida ao orçamento.",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            });
            stackDescricao.Children.Add(CriaSeta());
            stackLancar.Children.Add(stackDescricao);
            frameLancar.Content = stackLancar;
            conteudo.Children.Add(frameLancar);

            conteudo.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(0, 6, 0, 0),
                TextColor = Recurso<Color>("AzulClaroColor"),
                Text = "Itens Adicionados",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            });

            // Assigns the page field; the list's items come from ItemsProdutoServico, and each row
            // is built by CarregaTemplateItem.
            FormOrcRapido = new CollectionView { StyleId = "FormOrcRapido" };
            FormOrcRapido.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ItemsProdutoServico"));
            // The DataTemplate calls CarregaTemplateItem for every realized row, so each row gets
            // its own fresh set of views.
            FormOrcRapido.ItemTemplate = new DataTemplate(CarregaTemplateItem);
            conteudo.Children.Add(FormOrcRapido);

            return new SfTabItem
            {
                HeaderContent = CriaCabecalhoAba("\uF7D9", "Produtos/Serviços"),
                Content = conteudo
            };
        }

        /// <summary>
        /// Both cards bind their tap command and summary text by path name, so
        /// "AddFomaPagamentoCommand" and "TextoFormaPagamento" must match the binding source's
        /// members exactly.
        /// </summary>
        private SfTabItem CriaAbaFormaPagamento()
        {
            var conteudo = new StackLayout { Padding = new Thickness(10, 20, 10, 0) };
            conteudo.Children.Add(CriaTextoEtapa("Etapa 3: Adicione as parcelas e descontos"));
            conteudo.Children.Add(CriaFrameResumo("AddDescontoCommand", "Descontos", "TextoDesconto"));
            conteudo.Children.Add(CriaFrameResumo("AddFomaPagamentoCommand", "Formas de pagamentos e parcelas", "TextoFormaPagamento"));

            return new SfTabItem
            {
                HeaderContent = CriaCabecalhoAba("\uF2E8", "Forma Pagamento"),
                Content = conteudo
            };
        }

        /// <summary>
        /// Uses a Grid rather than a StackLayout so the photo view gets a Star row, taking all
        /// height below the step label.
        /// </summary>
        private SfTabItem CriaAbaArquivo()
        {
            var conteudo = new Grid
            {
                Padding = new Thickness(10, 20, 10, 20),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            conteudo.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            conteudo.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            var etapa = CriaTextoEtapa("Etapa 4: Adicione documentos como fotos e PDF ao orçamento");
            Grid.SetRow(etapa, 0);
            conteudo.Children.Add(etapa);
            var fotos = new CollectionFotosView();
            Grid.SetRow(fotos, 1);
            conteudo.Children.Add(fotos);

            return new SfTabItem
            {
                HeaderContent = CriaCabecalhoAba("\uF03E", "Arquivo"),
                Content = conteudo
            };
        }

        /// <summary>
        /// Builds a tappable rounded card with a bold title, a word-wrapped summary bound to
        /// caminhoTexto and an arrow; a tap anywhere on the frame runs the command named by
        /// comando.
        /// </summary>
        private Frame CriaFrameResumo(string comando, string titulo, string caminhoTexto)
        {
            var frame = new Frame
            {
                CornerRadius = 10,
                Padding = new Thickness(15),
                HasShadow = false,
                Margin = new Thickness(0, 10, 0, 0),
                BackgroundColor = Color.FromRgb(237, 238, 243)
            };
            var toque = new TapGestureRecognizer();
            toque.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(comando));
            frame.GestureRecognizers.Add(toque);
            var stack = new StackLayout { Orientation = StackOrientation.Vertical };
            stack.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                Text = titulo,
                TextColor = Color.Black
            });
            var stackTexto = new StackLayout { Orientation = StackOrientation.Horizontal };
            var texto = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            // The summary text comes only from the binding, so the card shows just the title until
            // the source supplies a value.
            texto.SetBinding(Label.TextProperty, new Binding(caminhoTexto));
            stackTexto.Children.Add(texto);
            stackTexto.Children.Add(CriaSeta());
            stack.Children.Add(stackTexto);
            frame.Content = stack;
            return frame;
        }

        /// <summary>
        /// Stacks an icon over a bold 10-point caption in two Auto rows; it is used for the second,
        /// third and fourth tabs.
        /// </summary>
        private Grid CriaCabecalhoAba(string glyph, string texto)
        {
            var cabecalho = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill
            };
            cabecalho.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            cabecalho.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var icone = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = CriaIcone(glyph)
            };
            Grid.SetRow(icone, 0);
            cabecalho.Children.Add(icone);
            var legenda = new Label
            {
                Text = texto,
                FontSize = 10,
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(legenda, 1);
            cabecalho.Children.Add(legenda);
            return cabecalho;
        }

        /// <summary>
        /// Every tab icon uses the FontAwesomeRegular font family at size 20, coloured with the
        /// application-level TitleColor resource.
        /// </summary>
        private FontImageSource CriaIcone(string glyph)
        {
            return new FontImageSource
            {
                Size = 20,
                Color = Recurso<Color>("TitleColor"),
                FontFamily = "FontAwesomeRegular",
                Glyph = glyph
            };
        }

        private Label CriaTextoEtapa(string texto)
        {
            return new Label
            {
                Text = texto,
                FontSize = 15,
                FontAttributes = FontAttributes.Bold
            };
        }

        /// <summary>
        /// HorizontalOptions EndAndExpand pushes the arrow to the far end of the horizontal stack
        /// it is placed in, after the description text.
        /// </summary>
        private Label CriaSeta()
        {
            return new Label
            {
                TextColor = Recurso<Color>("TitleColor"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Text = "\uF061",
                FontFamily = "FontAwesomeRegular",
                FontSize = 15
            };
        }

        /// <summary>
        /// Wires an SfComboBox-based control by path names: DataSource gives the item list,
        /// DisplayMemberPath picks the shown text, and SelectedValuePath picks which item property
        /// becomes the selected value.
        /// </summary>
        private ComboboxRender CriaCombo(string itemSelecionado, string valorSelecionado, string caminhoValor, string fonteDados, string caminhoExibicao)
        {
            var combo = new ComboboxRender();
            combo.SetBinding(SfComboBox.SelectedItemProperty, new Binding(itemSelecionado));
            // Only the selected value is declared two-way, so this is the path through which the
            // user's choice reaches the form data.
            combo.SetBinding(SfComboBox.SelectedValueProperty, new Binding(valorSelecionado, BindingMode.TwoWay));
            combo.SetValue(SfComboBox.SelectedValuePathProperty, caminhoValor);
            combo.SetBinding(SfComboBox.DataSourceProperty, new Binding(fonteDados));
            combo.SetValue(SfComboBox.DisplayMemberPathProperty, caminhoExibicao);
            return combo;
        }

        /// <summary>
        /// Builds a read-only date field with a calendar icon as its trailing view and places it in
        /// the given grid column; the date can only be changed through OpenSelectDateTimeCommand.
        /// </summary>
        private SfTextInputLayout CriaEntradaData(string dica, int coluna, string parametro, string caminho)
        {
            var iconeCalendario = new Label
            {
                Text = "\uF133",
                FontSize = 18,
                FontFamily = "FontAwesomeRegular"
            };
            // The parameter is fixed on the recognizer, while the command itself comes from the
            // binding.
            var toque = new TapGestureRecognizer { CommandParameter = parametro };
            toque.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OpenSelectDateTimeCommand"));
            iconeCalendario.GestureRecognizers.Add(toque);

            // Disabled so the text cannot be typed; the displayed value changes only when the
            // bound property changes.
            var data = new Entry { IsEnabled = false };
            // The string format applies when the value is shown, rendering day/month/four-digit
            // year followed by 24-hour hours and minutes.
            data.SetBinding(Entry.TextProperty, new Binding(caminho, BindingMode.TwoWay, stringFormat: "{0:dd/MM/yyyy HH:mm}"));

            var layout = new SfTextInputLayout
            {
                Hint = dica,
                TrailingView = iconeCalendario,
                InputView = data
            };
            Grid.SetColumn(layout, coluna);
            return layout;
        }

        /// <summary>
        /// Looks up a colour in the page's own resources first and falls back to the application
        /// resources; a value that is not a Color makes the cast throw.
        /// </summary>
        private Color CorRecurso(string chave)
        {
            if (Resources != null && Resources.TryGetValue(chave, out var valor))
                return (Color)valor;
            return (Color)Application.Current.Resources[chave];
        }

        /// <summary>
        /// Builds one row of the Produtos/Serviços list (an ItensOrcamentoDTO item).
        /// </summary>
        private View CarregaTemplateItem()
        {
            // The delete and edit buttons bind to commands on the page's BindingContext (the
            // form's view model), not on the item's. The page is built in code, so it is the
            // binding source itself.
            var formulario = this;
            // The named sizes are read once per row and reused by all of the row's labels.
            var tamanhoMicro = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
            var tamanhoSmall = Device.GetNamedSize(NamedSize.Small, typeof(Label));

            var custo = new Label { FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
            // {0:C} formats Valor as currency in the current culture, after the "Custo: " prefix.
            custo.SetBinding(Label.TextProperty, new Binding("Valor", stringFormat: "Custo: {0:C}"));

            var separador1 = new Label { Text = " | ", FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };

            var quantidade = new Label { FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
            // No format specifier is given, so Quantidade is shown as it converts to text; for
            // example, 3 is displayed as "Quant: 3".
            quantidade.SetBinding(Label.TextProperty, new Binding("Quantidade", stringFormat: "Quant: {0}"));

            var separador2 = new Label { Text = " | ", FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };

            var total = new Label { FontAttributes = FontAttributes.Bold, FontSize = tamanhoMicro, TextColor = CorRecurso("AzulColor") };
            // ValorTotal is read from the item as it is and is not computed here from Valor and
            // Quantidade.
            total.SetBinding(Label.TextProperty, new Binding("ValorTotal", stringFormat: "Total: {0:C}"));

            var valores = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Children = { custo, separador1, quantidade, separador2, total }
            };

            // Tail truncation keeps a long product or service name on one line, ending in an
            // ellipsis.
            var produtoServico = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = tamanhoSmall,
                FontAttributes = FontAttributes.Bold
            };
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
            deletar.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.DeleteMatServCommand", source: formulario));
            // The "." path passes the row's own item as the command parameter, so the command
            // knows which item to act on.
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

            // The outer StackLayout adds 5 points above and 10 below each row, spacing the framed
            // items in the list.
            return new StackLayout
            {
                Margin = new Thickness(0, 5, 0, 10),
                Children = { quadro }
            };
        }

        /// <summary>
        /// Reads only the application-level resources, so a page-level key is never seen here; a
        /// missing key or a value of another type makes the lookup or the cast throw.
        /// </summary>
        private static T Recurso<T>(string chave)
        {
            return (T)Application.Current.Resources[chave];
        }
    }
}
