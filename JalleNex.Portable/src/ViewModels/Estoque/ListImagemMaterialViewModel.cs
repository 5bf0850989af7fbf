/*
 * Drives a page that lists the stored files of one material, lets the user add a photo from the
 * camera or gallery, and opens a tapped file in a viewer. The constructor takes the material
 * record and the add-button flag, and leaves Arquivos empty with IsBusy set. CarregaDadosCommand
 * then runs CarregaDados to fill the list. Adding a photo uploads it with the same company,
 * material id and "E" arguments that the listing uses, and reloads the list when the upload
 * succeeds. Selecting an item builds a new popup whose single "Visualizar" button opens a PDF or
 * image viewer as a modal page.
 */
using NetCore.JalleNex_Forms.DataModels;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.Views.Outros;

namespace JalleNex.Portable.ViewModels.Estoque
{
    public class ListImagemMaterialViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced by a new instance on every selection, so each options popup starts from fresh
        /// settings.
        /// </summary>
        SfPopupLayout popupLayout;
        public bool Hidden_Add
        {
            get
            {
                return this.hidden_Add;
            }

            set
            {
                if (hidden_Add != value)
                {
                    hidden_Add = value;
                    OnPropertyChanged("Hidden_Add");
                }
            }
        }
        

        public ImagemView selectItem { get; set; }
        /// <summary>
        /// The setter only opens the options when the value changes, so selecting the same item
        /// again does not reopen them. SelecaoImg opens them on every tap.
        /// </summary>
        public ImagemView SelectItem
        {
            get
            {
                return selectItem;
            }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    OpcoesSelecaoOS(SelectItem);
                }
            }
        }

        public ImagemView imagem { get; set; }

        public ImagemView Imagem
        {
            get
            {
                return imagem;
            }
            set
            {

                if (imagem != value)
                {

                    imagem = value;
                    OnPropertyChanged("Imagem");
                }
            }
        }


        public ObservableCollection<ImagemView> arquivos { get; set; }

        public ObservableCollection<ImagemView> Arquivos
        {
            get
            {
                return arquivos;
            }
            set
            {

                if (arquivos != value)
                {

                    arquivos = value;
                    OnPropertyChanged("Arquivos");
                }
            }
        }



        /// <summary>
        /// A new Command is built on each read. It runs CarregaDados, which clears and then refills
        /// Arquivos.
        /// </summary>
        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(async () => await CarregaDados());
            }
        }
      
        /// <summary>
        /// A tapped file opens its options.
        /// </summary>
        public ICommand SelecaoImg => new Command<ImagemView>(item => { if (item != null) OpcoesSelecaoOS(item); });

        /// <summary>
        /// Takes or picks a photo and stores it among the material's files, then reloads the list.
        /// </summary>
        public ICommand OpcoesAddCommand => new Command(async () =>
        {
            try
            {
                var opcao = await Application.Current.MainPage.DisplayActionSheet("Adicionar Foto", "Cancelar", null, "Câmera", "Galeria");
                // Choosing "Cancelar" or dismissing the sheet yields (null, null). A helper that
                // returns no stream also ends the command at the check below.
                var foto = opcao == "Câmera" ? await PhotoPickerHelper.TirarFotoAsync() : opcao == "Galeria" ? await PhotoPickerHelper.GaleriaFotoAsync() : (null, null);
                if (foto.Stream == null)
                    return;
                // Uses the same company, material id, "E", null and false arguments as
                // ListaArquivoAWS in CarregaDados.
                bool enviado = await DependencyService.Get<Interfaces.IFileService>().EnviaArquivoEstruturaAWS(
                                   App.Dadosusuario.id_empresa, Imagem.id_materiais, "E", null, false, foto.Name, Util.ReadStream(foto.Stream));
                // Success and failure share one call and differ only in the text and in the second
                // argument, 1 or 3.
                Util.RetornaMsg(enviado ? "Arquivo enviado com sucesso." : "Não foi possível enviar o arquivo.", enviado ? 1 : 3, 3);
                if (enviado)
                    await CarregaDados();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        /// <summary>
        /// Starts as true, but the constructor always overwrites it through Hidden_Add.
        /// </summary>
        public bool hidden_Add = true;
        public ListImagemMaterialViewModel(ImagemView model, bool hidden_Add) : base(null)
        {
            popupLayout = new SfPopupLayout();
            Imagem = model;
           
            Hidden_Add = hidden_Add;
            Arquivos = new ObservableCollection<ImagemView>();
            // The page shows as busy until the finally block in CarregaDados clears the flag.
            IsBusy = true;
        }


        public async Task CarregaDados()
        {
            try
            {
                // Cleared before the fetch. If the service call throws, the list stays empty; if a
                // later step throws, it keeps only the entries added so far.
                Arquivos.Clear();
               

                List<ImagemView> documento = await DependencyService.Get<Interfaces.IFileService>().ListaArquivoAWS(
                                   App.Dadosusuario.id_empresa,
                                   Imagem.id_materiais,
                                    "E",
                                   null,
                                   false
                                  );


                // Each listed entry is copied into a new ImagemView that carries the current
                // material id and the display path from Util.RetornaCaminhoImage. Other fields of
                // the listed item are not carried over.
                foreach (var item in documento)
                {
                    string path = Util.RetornaCaminhoImage(item);
                    Arquivos.Add(new ImagemView
                    {
                        id_materiais = Imagem.id_materiais,
                        nome_imagem = item.nome_imagem,
                        caminho_imagem = item.caminho_imagem,
                        caminho_imagem_real = path
                    });
                }

            }
            catch (Exception ex)
            {
                // The finally block also resets IsBusy, so busy is cleared on both paths.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);

            }
            finally
            {
                IsBusy = false;

            }
        }



        /// <summary>
        /// An async void method, because it is started from the SelectItem setter and from
        /// SelecaoImg, which cannot await it.
        /// </summary>
        private async void OpcoesSelecaoOS(ImagemView item)
        {
            popupLayout = new SfPopupLayout();
            popupLayout.PopupView.HeaderTitle = "Opções";

            SfButton HistoricoButton = new SfButton() { FontSize = 22, FontFamily = "FontAwesomeRegular", WidthRequest = 200, CornerRadius = 0, BackgroundColor = Color.White, HorizontalOptions = LayoutOptions.Center, Text = "Visualizar", TextColor = Color.FromHex("#608B56"), Font = Font.SystemFontOfSize(17), Margin = 5 };
           


            HistoricoButton.Clicked += async (s, a) =>
            {


                // The handler goes by the sender's text. "Visualizar" is the only button added to
                // this popup.
                if ((s as SfButton).Text == "Visualizar")
                {
                    popupLayout.IsOpen = false;

                    // The match is a substring test on two exact casings. For example, "nota.Pdf"
                    // matches neither and goes to the image viewer.
                    if (item.nome_imagem.Contains(".pdf") || item.nome_imagem.Contains(".PDF"))
                    {
                        PDFViewer webblom = new PDFViewer(item.caminho_imagem, item.nome_imagem.ToString());
                        await Application.Current.MainPage.Navigation.PushModalAsync(webblom);
                    }
                    else
                    {
                        IMGViewer ImageSharinglom = new IMGViewer(item);
                        await Application.Current.MainPage.Navigation.PushModalAsync(ImageSharinglom);
                    }
                }
            };

            FlexLayout flex = new FlexLayout { JustifyContent = FlexJustify.Center };
            flex.Children.Add(HistoricoButton);
           

            // The template wraps the prepared FlexLayout, so the same button instance appears in
            // whatever the template produces.
            DataTemplate dataTemplate = new DataTemplate(() =>
            {
                StackLayout linha = new StackLayout();

                linha.Children.Add(flex);
                // On iOS, 30 of bottom padding is used instead of 10.
                linha.Padding = Device.RuntimePlatform == Device.iOS ? new Thickness(10, 0, 10, 30) : new Thickness(10, 0, 10, 10);
                return linha;
            });
            popupLayout.PopupView.ContentTemplate = dataTemplate;
            popupLayout.PopupView.WidthRequest = 220;
            popupLayout.PopupView.HeightRequest = 100;
            popupLayout.PopupView.ShowHeader = false;
            popupLayout.PopupView.ShowFooter = false;
            popupLayout.PopupView.PopupStyle.CornerRadius = 20;
            popupLayout.ShowOnTouch = true;
            // Black with 0.7 alpha dims the page behind the popup.
            popupLayout.BackgroundColor = new Color(0, 0, 0, 0.7);
            // Setting IsOpen shows the popup after all the settings above are applied.
            popupLayout.IsOpen = true;


        }




    }
}
