// Stand-in for Syncfusion.XForms.Core.CancelEventArgs (Syncfusion.Core.XForms): the app only names it
// as a parameter type of popup Closing handlers that are never subscribed.
using System;

namespace Syncfusion.XForms.Core
{
    public class CancelEventArgs : EventArgs
    {
    }
}
