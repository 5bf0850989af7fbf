/*
 * Keeps the current user's locally stored notifications for a list screen: it loads them page by
 * page, deletes them on command, and opens whatever a tapped notification points to. The
 * constructor starts the first load. Later pages arrive through LoadMoreDataCommand, which does
 * nothing while IsBusy is set. Paging state is shared in start, limit and Carregando. Setting
 * SelectItem runs OpcoesSelecaoOS, which clears the selection again when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syncfusion.XForms.PopupLayout;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.Atendimento;
using JalleNex.Portable.Views.OrdemServico;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Interfaces;

namespace JalleNex.Portable.ViewModels.Home
{
	public partial class NotificacaoViewModel : BaseViewModel
	{
		#region "Variáveis e Objetos"

		private readonly ILocalDatabaseService<NotificacoesInfo> _localDatabaseService;

		private SfPopupLayout popupLayout;

		public ObservableRangeCollection<NotificacoesInfo> Notificacaoes { get; }
		public bool Carregando = true;
		/// <summary>
		/// start is the row offset of the next page, and limit is the page size; total and start
		/// both begin at 0.
		/// </summary>
		public int total, start, limit = 25;
		public NotificacoesInfo selectItem { get; set; }
		public NotificacoesInfo SelectItem
		{
			// Navigation runs only when the value changes, so OpcoesSelecaoOS resets the selection
			// to null to let the same item fire again.
			set { if (selectItem != value) { selectItem = value; OnPropertyChanged("SelectItem"); OpcoesSelecaoOS(SelectItem); } }
			get { return selectItem; }
		}

		public string msg = "** Aguarde Carregando **";
		public string Msg { get { return msg; } set { if (msg != value) { msg = value; OnPropertyChanged("Msg"); } } }

		#endregion	
		public NotificacaoViewModel() : base(null)
		{
			_localDatabaseService = DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>();
			Notificacaoes = new ObservableRangeCollection<NotificacoesInfo>();
			// Setting IsBusy before the un-awaited first load makes CarregarMaisDados ignore
			// requests until the finally block of CarregaDados clears it.
			IsBusy = true;
			CarregaDados();
		}

		public ICommand LoadMoreDataCommand => new Xamarin.Forms.Command(async () => await CarregarMaisDados());

		public async Task CarregarMaisDados()
		{
			if (IsBusy)
				return;
			IsBusy = true;
			await CarregaDados();
			IsBusy = false;
		}

		/// <summary>
		/// Abre o que a notificação aponta: "O" a lista das O.S (ids em id_itens), "A" o atendimento,
		/// "U" a página do aplicativo na loja.
		/// </summary>
		public async void OpcoesSelecaoOS(NotificacoesInfo item)
		{
			try
			{
				if (item == null)
					return;

				// For example, "4;7;" gives [4, 7]. A null value gives an empty list, so types "O"
				// and "A" do nothing, and a non-numeric entry throws into the catch below.
				var ids = (item.id_itens ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(i => Convert.ToInt32(i)).ToList();

				if (item.tipo == "O" && ids.Count > 0)
				{
					await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(new OSInfo(), ids, false, true, true), false);
				}
				else if (item.tipo == "A" && ids.Count > 0)
				{
					if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
					{
						Util.RetornaMsg(App.MsgDispositivoOffline, 2);
						return;
					}
					var lista = await App.RotaSoapService.DetalhesAgendamento(0, 300, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, ids);
					// Only the first returned appointment is opened.
					var agendamento = lista?.FirstOrDefault();
					if (agendamento == null)
					{
						Util.RetornaMsg("Atendimento não encontrado.", 2);
						return;
					}
					await Application.Current.MainPage.Navigation.PushModalAsync(new DeslocamentoAtendimento(agendamento), false);
				}
				else if (item.tipo == "U")
				{
					await Launcher.OpenAsync("market://details?id=" + AppInfo.PackageName);
				}
			}
			catch (Exception e)
			{
				Util.RetornaMsg("Erro: " + e.Message, 3, 3);
			}
			finally
			{
				// Limpa a seleção: tocar de novo na mesma notificação abre outra vez
				selectItem = null;
				OnPropertyChanged("SelectItem");
			}
		}

		public ICommand DeleteItemCommand => new Command(async f => {
			var item = f as NotificacoesInfo;
			// The row is deleted from the database before it leaves the list, so a failed delete
			// keeps it on screen.
			await _localDatabaseService.DeleteItem(item.id_noficacao);
			Notificacaoes.Remove(item);
		});

		public async Task CarregaDados()
		{
			try
			{
				List<NotificacoesInfo> rows;
				if (Carregando)
				{
					rows = await _localDatabaseService.GetAllItems(c => c.tipo != "X" && c.id_usuario == App.Dadosusuario.id_usuario);
					// Só a página seguinte (as anteriores já estão na lista)
					rows = rows.Skip(start).Take(limit).ToList();
					// This only holds when nothing was ever loaded, so a later empty page leaves
					// Msg unchanged.
					if (Notificacaoes.Count <= 0 && rows.Count <= 0)
					{
						Msg = "** Nenhum Registro Encontrado **";
						OnPropertyChanged("Msg");
						Carregando = false;
						IsBusy = false;
						return;
					}

					total = total + rows.Count();
					// With 30 rows, the first page holds 25 and paging continues; the second page
					// holds 5, which is fewer than 25, so paging stops.
					if (rows.Count < limit)
						Carregando = false;

					start = start + limit;

					Notificacaoes.AddRange(rows);
				}
			}
			catch (Exception e)
			{
				IsBusy = false;
				Util.RetornaMsg("Erro: " + e.Message, 3, 3);
			}
			finally
			{
				IsBusy = false;
			}
		}
	}
}
