/*
 * Backs a modal screen that asks the user for one device permission. The constructor takes a
 * one-letter code and picks the image, title and explanation to bind: "L" selects location, "C"
 * selects camera, and any other code selects storage. The grant command requests the matching
 * Xamarin.Essentials permissions and then closes the modal. The cancel command closes it without
 * requesting anything.
 */
using JalleNex.Portable.Controls;
using System;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Xamarin.Essentials.Permissions;

namespace JalleNex.Portable.ViewModels.Home
{
    public class PermissoesViewModel : JalleNex.Portable.ViewModels.Base.BaseViewModel
    {
        /// <summary>
        /// Title and body texts for each permission type; the constructor copies them into the
        /// bound properties, so changes here only affect screens created afterwards.
        /// </summary>
        public static string MsgPermissaoTituloCamera = "Usar sua Câmera";
        public static string MsgPermissaoCamera = "Por favor, conceda a permissão do uso da câmera para leitura de QR-CODE e captura fotos.";

        public static string MsgPermissaoTituloLocalizacao = "Usar sua Localização";
        public static string MsgPermissaoLocalizacao = "Por favor, autorize o acesso aos seus dados de localização para que possamos obter sua Localização em Segundo Plano durante o uso do aplicativo em deslocamento para atendimento, execução e conclusão das ordens de serviço.";

        public static string MsgPermissaoTituloArmazenamento = "Usar Armazenamento Local";
        public static string MsgPermissaoArmazenamento = "Por favor, conceda a permissão de armazenamento para salvar dados e imagens das ordens de serviço.";


        private ImageSource caminhoImage;
        /// <summary>
        /// Like the other bound properties, raises a change notification only when the new value
        /// differs from the current one.
        /// </summary>
        public ImageSource CaminhoImage
        {
            get { return caminhoImage; }
            set
            {
                if (caminhoImage != value)
                {
                    caminhoImage = value;
                    OnPropertyChanged("CaminhoImage");
                }
            }
        }

        private string textoTitulo;
        public string TextoTitulo
        {
            get { return textoTitulo; }
            set
            {
                if (textoTitulo != value)
                {
                    textoTitulo = value;
                    OnPropertyChanged("TextoTitulo");
                }
            }
        }

        private string textoPermissao;
        public string TextoPermissao
        {
            get { return textoPermissao; }
            set
            {
                if (textoPermissao != value)
                {
                    textoPermissao = value;
                    OnPropertyChanged("TextoPermissao");
                }
            }
        }

        /// <summary>
        /// Being expression-bodied, each read of this property builds a new Command around the same
        /// request logic.
        /// </summary>
        public ICommand LiberaPermissaoCommand => new Command(async () =>
        {
            await LiberaPermissao();
        });


        public ICommand CancelarCommand => new Command(async () =>
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        });


        private string _tipo_permissao;
        public PermissoesViewModel(string tipo_permissao) : base(null)
        {
            _tipo_permissao = tipo_permissao;
            // Chained conditionals: "L" gives the map image, "C" the camera image, and anything
            // else, including "R" or null, falls through to storage.
            CaminhoImage = _tipo_permissao == "L" ? ImageSource.FromFile("mapa") : _tipo_permissao == "C" ? ImageSource.FromFile("camera") : ImageSource.FromFile("armazenamento");
            TextoTitulo = _tipo_permissao == "L" ? MsgPermissaoTituloLocalizacao : _tipo_permissao == "C" ? MsgPermissaoTituloCamera : MsgPermissaoTituloArmazenamento;
            TextoPermissao = _tipo_permissao == "L" ? MsgPermissaoLocalizacao : _tipo_permissao == "C" ? MsgPermissaoCamera : MsgPermissaoArmazenamento;
        }

        /// <summary>
        /// The results of RequestAsync are discarded, so the modal closes whether the user grants
        /// or denies.
        /// </summary>
        public async System.Threading.Tasks.Task LiberaPermissao()
        {
            try
            {
                if (_tipo_permissao == "C")
                    await Xamarin.Essentials.Permissions.RequestAsync<Camera>();
                if (_tipo_permissao == "L")
                    await Xamarin.Essentials.Permissions.RequestAsync<LocationWhenInUse>();
                if (_tipo_permissao == "R")
                {
                    // For storage, three permissions are requested one after another, each awaited
                    // before the next prompt appears.
                    await Xamarin.Essentials.Permissions.RequestAsync<StorageRead>();
                    await Xamarin.Essentials.Permissions.RequestAsync<StorageWrite>();
                    await Xamarin.Essentials.Permissions.RequestAsync<Photos>();
                }

                // Also runs when the code matches none of the three checks, closing the screen
                // without any prompt.
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            catch (Exception e)
            {
                // If a request or the pop throws, the message is shown through Util.RetornaMsg; a
                // failure before the pop leaves the modal open.
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        }
    }
}
