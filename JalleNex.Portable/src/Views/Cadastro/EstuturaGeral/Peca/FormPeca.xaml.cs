/*
 * Builds the compiled XAML form's controls, then binds them to a PecaViewModel made from the given
 * PecaDTO and ListaEstruturaGeralViewModel.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Peca;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Peca;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FormPeca
{
    public FormPeca(PecaDTO model,ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
	{
		InitializeComponent ();
        // Each form instance gets its own view model, made from the arguments passed in.
        BindingContext = new PecaViewModel(model, listaEstruturaGeralViewModel);
    }
}
