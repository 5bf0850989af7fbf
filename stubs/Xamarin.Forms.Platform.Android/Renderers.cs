// Stands in for the renderer types of Xamarin.Forms.Platform.Android that the app's renderers and the
// control stand-ins' renderers derive from. The screen shows core views, so renderers keep what is set on them.
using System;
using Android.Content;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    /// <summary>A renderer binding a core view to a native control (Control).</summary>
    public abstract class ViewRenderer<TView, TNativeView> where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) { Context = context; }

        public Context Context { get; }

        public TView Element { get; private set; }

        public TNativeView Control { get; private set; }

        public void SetElement(TView element)
        {
            var old = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<TView>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }

        protected void SetNativeControl(TNativeView control) => Control = control;
    }
}
