/*
 * Lists the activities of one order, with a display status text set on each. They come from the
 * local database when the user is offline and from the web service otherwise. Tapping a row opens
 * FormAtividade for that activity, and the edit command opens it for a placeholder covering every
 * activity of the order. Atividade carries the order id that both the loading and the placeholder
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Atividades de uma O.S: lista (local quando offline, web service quando online) e abre o
    /// status de uma atividade (toque na linha) ou de todas (botão editar).
    /// </summary>
    public class AtividadeOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<AtvOSInfo> _localDatabaseServiceAtv;

        public AtvOSInfo Atividade { get; set; }

        /// <summary>
        /// The setter replaces the whole collection and raises a change. CarregaDados instead
        /// clears and refills the existing collection.
        /// </summary>
        public ObservableRangeCollection<AtvOSInfo> atividades;
        public ObservableRangeCollection<AtvOSInfo> Atividades
        {
            get => atividades;
            set
            {
                atividades = value;
                OnPropertyChanged("Atividades");
            }
        }

        public AtvOSInfo selectItem;
        public AtvOSInfo SelectItem
        {
            get => selectItem;
            set
            {
                selectItem = value;
                OnPropertyChanged("SelectItem");
                // A null assignment, such as the clear done in AbrirStatus, opens nothing.
                if (value != null)
                    AbrirStatus(value, false);
            }
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand EditarCommand => new Command(() =>
        {
            if (Atividades.Count() == 0)
            {
                Util.RetornaMsg("Nenhuma atividade na O.S.", 2, 3);
                return;
            }
            // The placeholder carries only the order id and a label, with tudo set to true.
            AbrirStatus(new AtvOSInfo() { id_ordem_servico = Atividade.id_ordem_servico, tarefa_verificar_atividades = "Todas as atividades" }, true);
        });

        public AtividadeOSViewModel(AtvOSInfo parametros) : base(null)
        {
            _localDatabaseServiceAtv = DependencyService.Get<ILocalDatabaseService<AtvOSInfo>>();
            Atividade = parametros;
            Atividades = new ObservableRangeCollection<AtvOSInfo>();
            // Cleared when CarregaDados ends, whether it succeeded or failed.
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // Cleared before the fetch, so an error leaves the list empty.
                Atividades.Clear();
                List<AtvOSInfo> lista;
                if (App.Dadosusuario.offline)
                    lista = await _localDatabaseServiceAtv.GetAllItems(c => c.id_ordem_servico == Atividade.id_ordem_servico);
                else
                    lista = await App.OrdemServicoSoapService.ListaAtividadeOS(App.Dadosusuario.id_empresa, Atividade.id_ordem_servico);

                // Fills the text shown for each activity from its executed code before the list is
                // bound.
                foreach (var item in lista)
                    item.s_executado_atvidade_os = Util.formataStatusAtividade(item.executado_atvidade_os, "NP");

                if (lista.Count() > 0) Atividades.AddRange(lista);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Declared async void because it is started from a property setter. Errors are shown to
        /// the user instead of thrown.
        /// </summary>
        async void AbrirStatus(AtvOSInfo item, bool tudo)
        {
            try
            {
                await Application.Current.MainPage.Navigation.PushModalAsync(new Views.OrdemServico.FormAtividade(item, this, tudo));
                // Limpa a seleção para que a mesma linha possa ser tocada de novo.
                selectItem = null;
                // Writes the backing field and raises the change directly, bypassing the setter.
                OnPropertyChanged("SelectItem");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }
    }
}
