/*
 * Scans codes with the ZXing camera view, pulls an address from the scanned text and swaps this
 * modal for an options page on it. Analysis starts when the page appears and stops at the first
 * result.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace JalleNex.Portable.Views.Outros
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ScannerPage : ContentPage
	{
		public ScannerPage ()
		{
			InitializeComponent ();
		}

		void ZXingScannerView_OnOnScanResult (Result result)
		{
			try
			{
				IsBusy = true;

				// Stops analysis first so further frames do not run this handler again while
				// navigation is pending.
				zxing.IsAnalyzing = false;
				var endereco = "";
				bool IsQRCode = result.Text.Contains("code");

				// Keeps the text after the first '?' or space; with neither present, indexing
				// throws and the catch shows the error.
				var retorno = result.Text.Split(new char[] {'?', ' '})[1];

				// Text containing "code" also loses its first five characters before unescaping.
				endereco = IsQRCode ? Uri.UnescapeDataString(retorno.Substring(5)) : Uri.UnescapeDataString(retorno);

				Device.BeginInvokeOnMainThread(() =>
				{
					Application.Current.MainPage.Navigation.PopModalAsync();

					Application.Current.MainPage.Navigation.PushModalAsync(new Views.Outros.FormOpcoesQR(endereco));
					
				});
		

			}
			catch (Exception e)
			{
				IsBusy = false;
				Controls.Util.RetornaMsg("Erro: "+ e.Message, 3, 3);
			}finally
            {
				IsBusy = false;
			}




		}

		void Overlay_OnFlashButtonClicked (Button sender, EventArgs e)
		{
			zxing.IsTorchOn = !zxing.IsTorchOn;
		}


        protected override void OnAppearing()
        {
            base.OnAppearing();
            zxing.IsAnalyzing = true;
            zxing.IsScanning = true;
        }

        async void voltar(object sender, EventArgs e)
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
