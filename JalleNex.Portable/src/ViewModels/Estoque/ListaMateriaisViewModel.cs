/*
 * Lists the materials returned by the order-of-service SOAP service for the current user, and
 * opens a modal image list for whichever material is tapped. The constructor raises IsBusy to
 * trigger the first load. CarregaDados then clears Materiais, fetches the list, fills it and
 * lowers IsBusy in every case. Selection is handled in the SelectItem setter, which navigates and
 * then resets itself.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Estoque;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Estoque
{
    /// <summary>
    /// The materials of every store; a tapped material opens its files.
    /// </summary>
    public class ListaMateriaisViewModel : BaseViewModel
    {
        public ObservableRangeCollection<ComboMaterial> Materiais { get; }

        /// <summary>
        /// Only changed, to the not-found text, when the service returns an empty list.
        /// </summary>
        public string msg = "** Aguarde Carregando **";
        public string Msg { get { return msg; } set { if (msg != value) { msg = value; OnPropertyChanged("Msg"); } } }

        private ComboMaterial selectItem;
        public ComboMaterial SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    if (value != null)
                    {
                        // The modal page receives an ImagemView carrying only the tapped
                        // material's id.
                        Application.Current.MainPage.Navigation.PushModalAsync(new ListaImgMaterial(new ImagemView { id_materiais = value.id_material }, true));
                        // Resetting re-enters the setter with null, which notifies but skips
                        // navigation, so the same material can be tapped again.
                        SelectItem = null;
                    }
                }
            }
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ListaMateriaisViewModel() : base(null)
        {
            Title = "Materiais";
            Materiais = new ObservableRangeCollection<ComboMaterial>();
            // The page's RefreshView runs CarregaDadosCommand when IsBusy turns on.
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // Clearing first means a pull-to-refresh does not duplicate rows.
                Materiais.Clear();
                var u = App.Dadosusuario;
                var lista = await App.OrdemServicoSoapService.ListaComboMateriais(0, null, u.id_empresa, u.id_segmento, u.idsHasEmpSeg, u.id_usuario, u.super_usuario, null);
                Materiais.AddRange(lista);
                if (lista.Count <= 0)
                    Msg = "** Nenhum Registro Encontrado **";
            }
            catch (Exception ex)
            {
                // On failure the error is shown and Materiais stays empty.
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // IsBusy is lowered on every path, so the refresh indicator stops.
                IsBusy = false;
            }
        }
    }
}
