/*
 * Base class for Xamarin.Forms view models that holds bindable page state and raises
 * PropertyChanged when it changes. Most setters go through SetProperty, which compares, stores,
 * runs an optional callback and then notifies. The rest compare inline and call OnPropertyChanged
 * themselves. Navigation comes from the constructor, and IsOffline starts from
 * App.Dadosusuario.offline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Base
{
	public class BaseViewModel : INotifyPropertyChanged
	{
		private bool isOpenCustomDateTimePicker;
		public bool IsOpenCustomDateTimePicker
		{
			get { return this.isOpenCustomDateTimePicker; }
			set { this.SetProperty(ref this.isOpenCustomDateTimePicker, value);  }
		}
	
		private string headerTextCustomDateTimePicker;
		public string HeaderTextCustomDateTimePicker
		{
			get { return this.headerTextCustomDateTimePicker; }
			set { this.SetProperty(ref this.headerTextCustomDateTimePicker, value); }
		}

		/// <summary>
		/// Starts true, so the first text shown is the ASSIGN option until a caller sets false.
		/// </summary>
		private bool opcaoTextAssinar = true;

		/// <summary>
		/// Define se no CheckList o texto sera ASSINAR ou ASSINAR E CONCLUIR
		/// </summary>
		public bool OpcaoTextAssinar
		{
			get { return opcaoTextAssinar; }
			set
			{
				// Writing an equal value raises no event, which matches SetProperty's behaviour.
				if (opcaoTextAssinar != value)
				{
					opcaoTextAssinar = value;
					OnPropertyChanged(nameof(OpcaoTextAssinar));
				}
			}
		}

		/// <summary>
		/// Field initializers run before the constructor body, so each instance copies the offline
		/// flag once when it is created. Later changes to App.Dadosusuario are not reflected here.
		/// </summary>
		bool isOffline = App.Dadosusuario.offline;

		public bool IsOffline
		{
			get { return isOffline; }
			set
			{
				if (isOffline != value)
				{
					isOffline = value;
					OnPropertyChanged(nameof(IsOffline));
				}
			}
		}

		bool showIcon;

		public bool ShowIcon
		{
			get { return showIcon; }
			set
			{
				if (showIcon != value)
				{
					showIcon = value;
					OnPropertyChanged(nameof(ShowIcon));
				}
			}
		}


		public INavigation Navigation { get; set; }

		string title = string.Empty;
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title
		{
			get { return title; }
			// The explicit name equals what CallerMemberName would supply, so listeners see
			// "Title".
			set { SetProperty(ref title, value, TitlePropertyName); }
		}
		public const string TitlePropertyName = "Title";
		
		string subtitle = string.Empty;
		/// <summary>
		/// Gets or sets the subtitle.
		/// </summary>
		/// <value>The subtitle.</value>
		public string Subtitle
		{
			get { return subtitle; }
			set { SetProperty(ref subtitle, value, SubtitlePropertyName); }
		}
		public const string SubtitlePropertyName = "Subtitle";
		
		string icon;
		/// <summary>
		/// Gets or sets the icon.
		/// </summary>
		/// <value>The icon.</value>
		public string Icon
		{
			get { return icon; }
			set { SetProperty(ref icon, value, IconPropertyName); }
		}
		public const string IconPropertyName = "Icon";
		string text_btn = string.Empty;

		public string Text_btn
		{
			get { return text_btn; }
			set { SetProperty(ref text_btn, value, nameof(Text_btn)); }
		}

		private bool isBusy = false;

		public bool IsBusy
		{
			get { return isBusy; }
			set
			{
				if (isBusy != value)
				{
					isBusy = value;
					OnPropertyChanged(nameof(IsBusy));
				}
			}
		}

		/// <summary>
		/// A public field: assigning it directly skips notification, so bindings only refresh when
		/// the ShowMenuOption setter is used.
		/// </summary>
		public bool showMenuOption = true;

		/// <summary>
		/// Visibilidade do menu Opçoes e Sair.
		/// </summary>
		public bool ShowMenuOption
		{
			get { return showMenuOption; }
			set { SetProperty(ref showMenuOption, value); }
		}


		public bool showMenuFilter = true;
		
		/// <summary>
		/// Visibilidade do Filtro de buscar por serial.
		/// </summary>
		public bool ShowMenuFilter
		{
			get { return showMenuFilter; }
			set { SetProperty(ref showMenuFilter, value); }
		}
		
	
		/// <summary>
		/// Paginação na ListView.
		/// </summary>
		private bool canLoadMore = true;

		public bool CanLoadMore
		{
			get { return canLoadMore; } 
			// Setting true while it is already true returns early from SetProperty, so no event is
			// raised.
			set { SetProperty<bool>(ref canLoadMore, value, CanLoadMorePropertyName); }
		}

		public const string CanLoadMorePropertyName = "CanLoadMore";

		public BaseViewModel(INavigation navigation = null)
		{
			this.Navigation = navigation;
		}

		/// <summary>
		/// Uses the default equality comparer. For example, changing Title from "A" to "A" returns
		/// false with no event, while changing it to "B" stores "B", notifies "Title" and returns
		/// true.
		/// </summary>
		protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName]string propertyName = "", Action onChanged = null)
		{
			if (EqualityComparer<T>.Default.Equals(backingStore, value))
				return false;

			backingStore = value;
			// The callback runs before the event, so listeners already see its side effects.
			onChanged?.Invoke();
			OnPropertyChanged(propertyName);
			return true;
		}


		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// With no subscribers the event is null and nothing is raised; handlers receive this
			// view model as the sender.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
