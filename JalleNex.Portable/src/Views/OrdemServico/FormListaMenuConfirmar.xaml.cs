using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    /// <summary>
    /// Opções de um item de lista: fecha esta tela e executa o comando escolhido (editar ou excluir)
    /// com o item.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormListaMenuConfirmar : ContentPage
    {
        readonly object _item;
        readonly ICommand _editar;
        readonly ICommand _excluir;

        public FormListaMenuConfirmar(object item, ICommand editar, ICommand excluir)
        {
            InitializeComponent();
            _item = item;
            _editar = editar;
            _excluir = excluir;
        }

        async void Editar_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
            _editar?.Execute(_item);
        }

        async void Excluir_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
            _excluir?.Execute(_item);
        }
    }
}
