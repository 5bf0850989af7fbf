/*
 * Loads FamiliaComponentesDTO records page by page from the /v1/familiacomponente endpoint into an
 * observable collection, and opens a popup with edit, delete and cancel options when an item is
 * selected. The constructor sets IsBusy and starts the first load without awaiting it. Later loads
 * come through LoadMoreDataCommand, which is ignored while IsBusy is set. The fields start and
 * Carregando carry the paging state between calls. Adding and editing open FormFamiliaComponente
 * modally with this view model passed in, while deleting calls the API directly and removes the
 * item from the collection on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.Parametros.FamiliaComponente;
using Syncfusion.XForms.PopupLayout;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaComponente
{
    /// <summary>
    /// Paging state is kept in public fields rather than properties, so changes to start and
    /// Carregando raise no change notifications.
    /// </summary>
    public class ListaFamiliaComponenteViewModel : BaseViewModel
    {
        /// <summary>
        /// While true, each CarregaDados call requests another page; it becomes false when the
        /// server reports no records or the count check below matches, and nothing sets it back to
        /// true.
        /// </summary>
        public bool Carregando      = true;
        /// <summary>
        /// Page number sent as pageNumber; it starts at 1 and goes up by one each time a page is
        /// appended.
        /// </summary>
        public int  start           = 1;
        /// <summary>
        /// Backing field for Msg; it holds the waiting text until an empty result replaces it.
        /// </summary>
        public string msg = "** Aguarde Carregando **";
        /// <summary>
        /// Holds the most recently created popup so the button handlers can close it; each new
        /// selection replaces it.
        /// </summary>
        private SfPopupLayout popupLayout;
        public ListaFamiliaComponenteViewModel() : base(null)
        {
            FamiliaComponentes  = new ObservableRangeCollection<FamiliaComponentesDTO>();
            Title               = Controls.Util.TexFamiliaComp;         
            // IsBusy is set before the load starts so that a load-more request arriving before the
            // first page is dropped by CarregarMaisDados; CarregaDados clears it when it finishes,
            // and the constructor returns before that happens.
            IsBusy      = true;
            CarregaDados();
        }

        /// <summary>
        /// A request made while a load is running returns at once, so pages are never fetched twice
        /// in parallel; the reset after the await repeats what the finally block in CarregaDados
        /// already did.
        /// </summary>
        public async Task CarregarMaisDados()
        {
            if(IsBusy)
                return;
            IsBusy  = true;
            await CarregaDados();
            IsBusy = false;
        }
        
        /// <summary>
        /// Fetches one page and appends it. Exceptions are caught and shown as a message, and start
        /// and Carregando are left unchanged, so the next call asks for the same page again.
        /// </summary>
        public async Task CarregaDados()
        {
            try
            {
                if(Carregando)
                {
                    //Paginação
                    string stringComplemento =  string.Format("?paginacao=true&pageNumber={0}&pageSize={1}",start, App.limit);            
                    // With start at 3 and App.limit at 20, the query is
                    // ?paginacao=true&pageNumber=3&pageSize=20.
                    var resultadoList       = await new ApiService<FamiliaComponentesDTO>("/v1/familiacomponente").GetAllAsync(stringComplemento);


                    // Both checks must hold: an empty collection together with a TotalCount of
                    // zero means there are no records, so the message changes and loading stops
                    // for good.
                    if (FamiliaComponentes.Count <= 0 && resultadoList.TotalCount <= 0)
                    {
                        Msg         = "** Nenhum Registro Encontrado **";
                        OnPropertyChanged("Msg");
                        Carregando  = false;
                        IsBusy      = false;
                    }
                    else
                    {
                        // Count is measured here before this page's Data is added to the
                        // collection.
                        if(resultadoList.TotalCount == FamiliaComponentes.Count)
                        {
                            Carregando = false;
                        }

                        start++;
                        // AddRange with the Add action raises a single collection-changed
                        // notification for the whole page instead of one per item.
                        FamiliaComponentes.AddRange(resultadoList.Data,NotifyCollectionChangedAction.Add);
                    }                            
                    
                }    
                
            }
            catch (System.Exception ex)
            {                
                // IsBusy is cleared so that a failed load still lets the next load-more request
                // through.
                IsBusy=false;
                Controls.Util.RetornaMsg("Erro: "+ex.Message,3, 3);
            }
            finally
            {
                // The double negation amounts to IsBusy being true, so IsBusy is false after every
                // call, whichever path was taken.
                if(!IsBusy == false)
                {
                    IsBusy = false;
                }
            }
            
        }
        public ObservableRangeCollection<FamiliaComponentesDTO> FamiliaComponentes { get; }
        /// <summary>
        /// Public storage behind SelectItem; assigning it directly raises no notification and opens
        /// no popup.
        /// </summary>
        public FamiliaComponentesDTO selectItem { get; set; }
        public FamiliaComponentesDTO SelectItem
        {
            get => selectItem;
            set 
            {
                // Only a different value opens the popup, so choosing the item that is already
                // selected does nothing until the selection changes.
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    OpcoesSelecao();
                }
            }
        }     
        public string Msg
        {
            get => msg;
            set 
            {
                if (msg != value)
                {
                    msg = value;
                    OnPropertyChanged("Msg");
                }
            }
        }
        public System.Windows.Input.ICommand AdicionarCommand
        {
            get
            {
                // Every read of the property builds a new Command.
                return new Xamarin.Forms.Command(async () =>
                {
                    // A new record starts with Ativo set to true and is handed to the form
                    // together with this view model.
                    var family = new FamiliaComponentesDTO
                    {
                        Ativo = true
                    };
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormFamiliaComponente(family, this));
                });
            }
        }
        public System.Windows.Input.ICommand LoadMoreDataCommand
        {
            get
            {
                // Every read builds a new Command; running it goes through CarregarMaisDados,
                // whose IsBusy check drops requests that overlap a running load.
                return    (new Xamarin.Forms.Command(async () => await CarregarMaisDados()));
            }
        }

        /// <summary>
        /// Builds the action popup for the current selection. The title and the three buttons are
        /// placed in one vertical stack, which the popup's content template wraps in a horizontal
        /// layout.
        /// </summary>
        private void OpcoesSelecao()
        {

            var mainPage = Application.Current.MainPage;

            List<Object> elementos = new List<object>();

            Label titulo                        = new Label()
            {
                Text                            = "Selecione a Opção Abaixo:",
                TextColor                       = Xamarin.Forms.Color.FromHex(Constants.COR_SECUNDARIA),
                FontAttributes                  = FontAttributes.Bold,
                WidthRequest                    = 250,

                LineBreakMode                   = LineBreakMode.CharacterWrap,
                Margin                          = new Thickness(8, 8, 8, 0)
            };
            elementos.Add(titulo);

            Button botaoAlterar                 = new Button()                                                    //botão de alterar
            {
                HeightRequest                   = 50,
                BorderWidth                     = 2,
                BorderColor                     = Xamarin.Forms.Color.FromHex(Constants.COR_BOTAO),
                                                      
                Text                            = "Alterar",
                FontAttributes                  = FontAttributes.Bold,
                TextColor                       = Xamarin.Forms.Color.FromHex(Constants.COR_PRIMARIA),
                BackgroundColor                 = Xamarin.Forms.Color.FromHex (Constants.COR_BOTAO),
                WidthRequest                    = 250, 
                Margin                          = new Thickness(8, 0, 8, 0) 
            };
            // SelectItem is read when the button is clicked, not when the popup was built, and the
            // form opens on that same instance.
            botaoAlterar.Clicked                += async (s, aa) => 
            {
                this.popupLayout.IsOpen          = false;
                await mainPage.Navigation.PushModalAsync(new FormFamiliaComponente(this.SelectItem, this));      
            };
            elementos.Add(botaoAlterar);
            
            Button botaoExcluir                 = new Button()                                                    //botão de excluir
            {
                HeightRequest                   = 50,
                BorderWidth                     = 2,
                BorderColor                     = Xamarin.Forms.Color.FromHex(Constants.COR_ERROR),
                Text                            = "Excluir",
                FontAttributes                  = FontAttributes.Bold,
                TextColor                       = Xamarin.Forms.Color.FromHex(Constants.COR_ERROR),
                BackgroundColor                 = Xamarin.Forms.Color.FromHex(Constants.COR_PRIMARIA),
                WidthRequest                    = 250,                
                Margin                          = new Thickness(8, 0, 8, 0) 
                
            };
            botaoExcluir.Clicked                += async (senderb, eb)  =>
            {
                this.popupLayout.IsOpen          = false;
                // The popup is closed before the request is sent, and the record is deleted by the
                // selected item's IdFamComp.
                var resultado = await new ApiService<FamiliaComponentesDTO>("/v1/familiacomponente").DeleteAsync(this.selectItem.IdFamComp);
            
                // The server message is shown in both cases, with 1 on success and 2 on failure;
                // only a successful delete removes the item from the list.
                Controls.Util.RetornaMsg(resultado.Message, resultado.IsSuccess ? 1 : 2, 3);
                if (resultado.IsSuccess)
                    FamiliaComponentes.Remove(this.SelectItem);
            };

            elementos.Add(botaoExcluir);

            Button botaoCancelar               = new Button()                                                   //Botao Cancelar
            {
                HeightRequest                  = 50,
                BorderWidth                    = 2,
                BorderColor                    = Xamarin.Forms.Color.FromHex(Constants.COR_BOTAO),
                 
                Text                           = "Cancelar",
                FontAttributes                 = FontAttributes.Bold,
                TextColor                      = Xamarin.Forms.Color.FromHex(Constants.COR_PRIMARIA),
                BackgroundColor                = Xamarin.Forms.Color.FromHex(Constants.COR_FUNDO),
                WidthRequest                   = 250,
                Margin                         = new Thickness(8, 0, 8, 0) 
            }; 
            // Cancel only closes the popup. SelectItem keeps its value, so choosing the same item
            // again will not reopen the popup.
            botaoCancelar.Clicked += (s, eb) => this.popupLayout.IsOpen = false;
            elementos.Add(botaoCancelar);

            StackLayout stack                  = new StackLayout
            {
                WidthRequest                   = 250,
                VerticalOptions                = LayoutOptions.Center,
                Orientation                    = StackOrientation.Vertical,
                Padding                        = new Thickness(8, 8, 8, 8),
                Children                       = {
                                                  titulo,
                                                  botaoAlterar,
                                                  botaoExcluir,
                                                  botaoCancelar
                                                }
            };

           

            // The popup is created already open, which shows it.
            this.popupLayout                    = new SfPopupLayout
            {
                WidthRequest                    = 500,
                IsOpen                          = true,
                PopupView =
                    {
                        AnimationMode           = Syncfusion.XForms.PopupLayout.AnimationMode.Fade,
                        HeaderTitle             = "",
                        ShowHeader              = false,
                        PopupStyle =
                        {
                            HasShadow           = true,
                            Opacity             = 1
                        },

                        ContentTemplate = new DataTemplate(() =>
                        {
                            
                            // The template returns a horizontal stack that holds the vertical
                            // button stack built above.
                            StackLayout linha   = new  StackLayout
                            {
                                Orientation =  StackOrientation.Horizontal,
                                Children    = {
                                                    stack
                                                }
                            };
                            

                            return linha;
                        })
                        
                    }
            }; 
        }
    }
}
