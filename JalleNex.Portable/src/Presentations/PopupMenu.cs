using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalleNex.Portable.Presentations
{
    /// <summary>
    /// Menu de opções de um item de lista: uma Label por opção, cada uma chamando o evento recebido
    /// com a própria Label como sender (o evento escolhe a ação pelo texto).
    /// </summary>
    public static class PopupMenu
    {
        public static Task<View> CreatePopupLayout(string[] menu, EventHandler evento)
        {
            StackLayout stack = new StackLayout() { Spacing = 10, Padding = new Thickness(10) };
            foreach (var opcao in menu)
            {
                Label label = new Label() { Text = opcao, FontSize = 18, HorizontalOptions = LayoutOptions.Center };
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.Tapped += evento;
                label.GestureRecognizers.Add(tap);
                stack.Children.Add(label);
            }
            return Task.FromResult<View>(stack);
        }
    }
}
