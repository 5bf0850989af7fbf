/*
 * Backs the client registration screen. It keeps the selected ClienteDTO and the list view model
 * passed in, and its two commands open modal pages: one for editing the client and one for listing
 * its files.
 */
using System;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using System.Windows.Input;
using Xamarin.Forms;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente
{
    public class FormCadastroClienteViewModel : BaseViewModel
    {
        private ClienteDTO cliente;

        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;

        /// <summary>
        /// Hides the base class member of the same name and notifies only when a different object
        /// is assigned.
        /// </summary>
        public new ClienteDTO Cliente
        {
            get { return cliente; }
            set
            {
                if (cliente != value)
                {
                    cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }

        public ICommand CadastroCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Hands the same client object and list view model to the modal form.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormCliente(cliente, _listaEstruturaGeralViewModel));
                });
            }
        }

        public ICommand ArquivoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    Request request = new Request();
                    // Files are requested by the client's IdClientes with type "X", so Cliente
                    // must be set before this command runs.
                    request.Id = cliente.IdClientes;
                    request.Tipo = "X";
                    await Application.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(request));
                });
            }
        }

        public FormCadastroClienteViewModel(ClienteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            Cliente = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
        }
    }
}
