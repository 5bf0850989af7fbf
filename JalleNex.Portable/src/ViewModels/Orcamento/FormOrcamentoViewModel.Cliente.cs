/*
 * Lets the budget form create a client on the spot and select it. AddItemCommand opens the client
 * form. AssinaCliente, called from the main constructor, listens for the ClienteViewModel message
 * carrying the saved ClienteDTO, adds that client to the client list and writes its id into the
 * budget.
 */
using System.Linq;
using System.Windows.Input;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    /// <summary>
    /// "Adicionar cliente" do orçamento: abre o cadastro de cliente e seleciona o cliente salvo.
    /// </summary>
    public partial class FormOrcamentoViewModel
    {
        partial void AssinaCliente()
        {
            // Subscribed with this view model as the subscriber, so each client sent under this
            // message reaches the open budget form.
            MessagingCenter.Subscribe<ClienteViewModel, ClienteDTO>(this, "ClienteOrcamento", (sender, novocadastro) =>
            {
                ComboBox novo = new ComboBox
                {
                    Id = novocadastro.IdClientes,
                    Descricao = novocadastro.NomeFantasia
                };
                ClienteCollection.Add(novo);
                // The selection is looked up by id, so if the list already held that id, the
                // earlier entry is selected. IdCliente is set directly, and OrcamentoSelecionado
                // is re-notified so the bound fields refresh.
                SelectedCliente = ClienteCollection.FirstOrDefault(c => c.Id == novo.Id);
                OrcamentoSelecionado.IdCliente = novo.Id;
                OnPropertyChanged("OrcamentoSelecionado");
            });
        }

        /// <summary>"C" abre o cadastro de cliente.</summary>
        public ICommand AddItemCommand => new Command<string>(async (parametro) =>
        {
            // Any other parameter does nothing.
            if (parametro == "C")
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormCliente(new ClienteDTO { Tipo = "X" }, null), false);
        });
    }
}
