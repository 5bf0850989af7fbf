/*
 * Xamarin.Forms page that loads its compiled XAML layout and binds it to a new
 * DeslocamentoViewModel built from the AgendamentoInfo passed to the constructor.
 */
namespace JalleNex.Portable.Views.Atendimento {
    
    
    /// <summary>
    /// DeslocamentoAtendimento
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class DeslocamentoAtendimento : global::Xamarin.Forms.ContentPage {
        
        public DeslocamentoAtendimento(JalleNex.Portable.Models.AgendamentoInfo item) {
            this.InitializeComponent();
            // Setting this after InitializeComponent gives the XAML bindings this view model as
            // their source.
            this.BindingContext = new JalleNex.Portable.ViewModels.Atendimento.DeslocamentoViewModel(item);
        }
    }
}
