using Xamarin.Forms;

namespace JalleNex.Portable.Controls
{
    /// <summary>
    /// Shows the app's short messages (toasts) on the screen. The colour code is the one of
    /// Util.RetornaMsg: 1 success, 2 warning, 3 error. The caller does not wait for the message.
    /// </summary>
    public class AcrUserDialogs
    {
        public void RetornaToastDialog(string msg, int msg_color, int duracao)
        {
            var titulo = msg_color == 1 ? "Sucesso" : msg_color == 2 ? "Atenção" : "Erro";
            Device.BeginInvokeOnMainThread(() => Application.Current?.MainPage?.DisplayAlert(titulo, msg, "OK"));
        }
    }
}
