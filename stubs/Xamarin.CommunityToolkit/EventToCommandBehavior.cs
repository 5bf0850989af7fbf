// Stands in for Xamarin.CommunityToolkit.Behaviors.EventToCommandBehavior: hooks the named event of the view it is
// attached to (found by reflection) and runs Command with CommandParameter, else with the event's arguments.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
                propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior)bindable).Hook());

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        static readonly MethodInfo onEventMethod =
            typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));

        VisualElement view;
        EventInfo hookedEvent;
        Delegate handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            view = bindable;
            // Bindings on the behavior see the same BindingContext as the view.
            SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: bindable));
            Hook();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            Unhook();
            RemoveBinding(BindingContextProperty);
            view = null;
            base.OnDetachingFrom(bindable);
        }

        void Hook()
        {
            Unhook();
            if (view == null || string.IsNullOrWhiteSpace(EventName))
                return;

            hookedEvent = view.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: Couldn't resolve the event {EventName} on {view.GetType().Name}.");
            handler = onEventMethod.CreateDelegate(hookedEvent.EventHandlerType, this);
            hookedEvent.AddEventHandler(view, handler);
        }

        void Unhook()
        {
            if (hookedEvent != null && view != null)
                hookedEvent.RemoveEventHandler(view, handler);
            hookedEvent = null;
            handler = null;
        }

        void OnEvent(object sender, object eventArgs)
        {
            var command = Command;
            // Without a CommandParameter, the raw event arguments go to the command. This stub has
            // no EventArgsConverter, which the toolkit's behavior offers for turning those
            // arguments into the parameter.
            var parameter = CommandParameter ?? eventArgs;
            if (command?.CanExecute(parameter) == true)
                command.Execute(parameter);
        }
    }
}
