// Shared by the Syncfusion control stand-ins: passes the focus of the core view a control is built
// from on to the control itself, as a platform renderer does, so that Focused/Unfocused handlers
// (EventToCommandBehavior EventName="Focused"/"Unfocused") set on the control fire.
using Xamarin.Forms;

namespace Syncfusion.StandIn
{
    internal static class FocusForwarder
    {
        static readonly BindablePropertyKey IsFocusedKey = VisualElement.IsFocusedPropertyKey;

        public static void Forward(VisualElement from, VisualElement to)
        {
            from.Focused += (s, e) => Set(to, true);
            from.Unfocused += (s, e) => Set(to, false);
        }

        static void Set(VisualElement element, bool focused)
        {
            if (element.IsFocused != focused)
                ((IElementController)element).SetValueFromRenderer(IsFocusedKey, focused);
        }
    }
}
