/*
 * Fills a Xamarin.Forms page's list with five quick actions for a quote each time the page
 * appears. Each action has a title and an icon path. The quote passed to the constructor is read
 * at that point to choose the title of the lock action.
 */
using System.Collections.Generic;
using Plugin.Connectivity;
using JalleNex.Portable.Models.DTO.Vendas;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FormOrcamentoRapido : ContentPage
{

    /// <summary>
    /// Kept from the constructor and read in OnAppearing, where a null value would throw when
    /// Status is read.
    /// </summary>
    private OrcamentoDTO _selectItem;

    public FormOrcamentoRapido(OrcamentoDTO selectItem)
    {
        InitializeComponent();
        _selectItem = selectItem;
    }

    /// <summary>
    /// Rebuilds the list on every appearance, so the lock entry reflects the quote's current
    /// Status. Nothing is awaited.
    /// </summary>
    protected override async void OnAppearing()
    {

        // Five entries in fixed order. The second entry shows the already-locked text whenever
        // Status is anything other than InProgress.
        FormOrcRapido.ItemsSource = new List<OrcamentoRapido>
        {

            new OrcamentoRapido()
            {
                Titulo = AppResource.lbl_AdicionarItens,
                Icon =  "../Images/Icones/Globais/iconquad.png",
            },
            new OrcamentoRapido()
            {
                Titulo =_selectItem.Status != (int)StatusOrcamento.InProgress ? "Já estar orçamento bloqueado" : AppResource.lbl_BloquearOrcamento,
                Icon =  "../Images/Icones/Globais/cadeadob.png",
            },
            new OrcamentoRapido()
            {
                Titulo = AppResource.lbl_EnviarOrcamentoEmail,
                Icon =  "../Images/Icones/Globais/icone_por_do_sol.png",
            },
           new OrcamentoRapido()
            {
                Titulo = AppResource.lbl_EfetivarOrçamento,
                Icon =  "../Images/Icones/Globais/efetivarorcamento.png",
            },
           new OrcamentoRapido()
            {
                Titulo = "Cancelar Orçamento",
                Icon =  "../Images/Icones/Globais/cancellogo.png",
            }
        };

    }

}

/// <summary>
/// Holds one list entry for display. Descricao and Valor are not set here.
/// </summary>
sealed class OrcamentoRapido
{
    public string Titulo { get; set; }
    public string Descricao { get; set; }
    public string Icon { get; set; }

    public double Valor { get; set; }
}
