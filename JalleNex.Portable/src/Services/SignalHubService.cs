/*
 * Keeps one SignalR hub connection to App.UrlSignal alive and sends hub calls through it. It
 * rebuilds the connection when the network returns and retries five seconds after each close
 * unless Desconectar is set. Calls made while not connected are queued with a
 * TaskCompletionSource, then sent when a start succeeds or the connection reconnects. Event
 * handlers are recorded per proxy, so a new connection clears the record and handlers must be
 * registered again, for example on ConnectionReestablished.
 */
using Microsoft.AspNet.SignalR.Client;
using Plugin.Connectivity;
using Syncfusion.DataSource.Extensions;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace JalleNex.Portable.Services
{
    public class SignalHubService
    {
        private IHubProxy hubProxy;
        public HubConnection hubConnection;
        /// <summary>
        /// When true, the Closed handler skips its automatic retry; DisconnectAsync sets it and
        /// ReconnectAsync clears it.
        /// </summary>
        public bool Desconectar = false;

        /// <summary>
        /// Each entry keeps the caller's TaskCompletionSource, whose task only completes once
        /// ProcessPendingCalls sends the call.
        /// </summary>
        private ConcurrentQueue<(string methodName, object[] args, TaskCompletionSource<bool> tcs)> pendingCalls;

        // Eventos já registrados no hubProxy atual: cada evento é tratado uma vez só
        private readonly System.Collections.Generic.HashSet<string> eventosRegistrados = new System.Collections.Generic.HashSet<string>();

        public event Action ConnectionReestablished;

        public SignalHubService()
        {
            pendingCalls = new ConcurrentQueue<(string methodName, object[] args, TaskCompletionSource<bool> tcs)>();
            // With no network at construction, no connection exists until OnConnectivityChanged
            // sees one.
            CrossConnectivity.Current.ConnectivityChanged += OnConnectivityChanged;
            if (CrossConnectivity.Current.IsConnected)
            {
                InitializeHubConnection();
            }
        }

        private void RaiseConnectionReestablished()
        {
            ConnectionReestablished?.Invoke();
        }

        public void InitializeHubConnection()
        {
            // The hub identifies the client by these query string values, read from
            // App.Dadosusuario each time a connection is built.
            var querystringData = new System.Collections.Generic.Dictionary<string, string>
            {
                { "idEmpresa", App.Dadosusuario.id_empresa.ToString() },
                { "idUser", App.Dadosusuario.id_usuario.ToString() },
                { "passMestre", App.Dadosusuario.senha_mestre.ToString() }
            };
            hubConnection = new HubConnection(App.UrlSignal, querystringData);
            hubProxy = hubConnection.CreateHubProxy("myHub");
            // The new proxy has no handlers yet, so the record of registered events is emptied.
            lock (eventosRegistrados)
                eventosRegistrados.Clear();

            hubConnection.Reconnected += ProcessPendingCalls;
            hubConnection.Closed += async () =>
            {
                if (Desconectar)
                {
                    return;
                }
                // A close triggers a five-second pause before each new start attempt.
                await Task.Delay(5000);
                await StartConnection();
            };

            // Not awaited, so the caller returns before the connection is up.
            Task.Run(() => StartConnection());
        }

        public async Task StartConnection()
        {
            try
            {
                // Only a Disconnected connection is started, so a connection already starting or
                // connected is left as is.
                if (hubConnection.State == ConnectionState.Disconnected)
                {
                    await hubConnection.Start();
                    // If Start throws, these steps are skipped and queued calls stay queued.
                    ProcessPendingCalls();
                    RaiseConnectionReestablished();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ProcessPendingCalls()
        {
            while (pendingCalls.TryDequeue(out var call))
            {
                try
                {
                    var tcs = call.tcs;
                    // The hub task's outcome (fault, cancel or success) is copied onto the
                    // caller's queued task.
                    hubProxy.Invoke(call.methodName, call.args).ContinueWith(t =>
                    {
                        if (t.Exception != null) tcs.TrySetException(t.Exception.InnerExceptions);
                        else if (t.IsCanceled) tcs.TrySetCanceled();
                        else tcs.TrySetResult(true);
                    });
                }
                catch (Exception ex)
                {
                    // A synchronous throw from Invoke fails only this call; the loop keeps
                    // draining the rest of the queue.
                    call.tcs.TrySetException(ex);
                }
            }
        }

        private void OnConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            // A new connection is only built when none exists or the current one is Disconnected.
            if (e.IsConnected && (hubConnection == null || hubConnection.State == ConnectionState.Disconnected))
            {
                InitializeHubConnection();
            }
        }

        public Task InvokeHubMethod(string methodName, params object[] args)
        {
            var tcs = new TaskCompletionSource<bool>();

            // When connected, the hub's own task is returned and tcs is unused unless Invoke
            // throws.
            if (hubConnection != null && hubConnection.State == ConnectionState.Connected)
            {
                try
                {
                    return this.hubProxy.Invoke(methodName, args);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }
            else
            {
                pendingCalls.Enqueue((methodName, args, tcs));
            }

            return tcs.Task;
        }

        public void RegisterNotificationHandler<T>(string eventName, Action<T> handler)
        {
            try
            {
                lock (eventosRegistrados)
                {
                    // A null proxy returns before the name is recorded, so a later call can still
                    // register it; a name already in the set is not registered twice.
                    if (hubProxy == null || !eventosRegistrados.Add(eventName))
                        return;
                }
                hubProxy.On(eventName, handler);
            }
            catch (Exception ex)
            {
            }
        }

        public void DisconnectAsync()
        {
            try
            {
                // Set before Stop so the Closed handler that Stop fires does not schedule a
                // reconnect.
                Desconectar = true;
                if (hubConnection != null)
                {
                    hubConnection.Stop();
                    hubConnection.Dispose();
                    // With both fields null, IsConnected is false and InvokeHubMethod queues
                    // calls.
                    hubConnection = null;
                    hubProxy = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        public bool IsConnected => hubConnection != null && hubConnection.State == ConnectionState.Connected;

        /// <summary>
        /// Connects again, also after DisconnectAsync. The hub knows the user by the company and
        /// user ids of the query string; the document is not sent.
        /// </summary>
        public async Task ConnectAsync(string cpf)
        {
            await ReconnectAsync();
        }

        public Task UpdateQualidadeAsync(string qualidade)
        {
            // Sends the company and user ids with the value; the call is queued if not connected.
            return InvokeHubMethod("AtualizaQualidadeSinal", App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario, qualidade);
        }

        public Task UpdateLocationAsync(double latitude, double longitude)
        {
            return InvokeHubMethod("AtualizaLocalizacao", App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario, latitude, longitude);
        }

        public async Task ReconnectAsync()
        {
            try
            {
                // Re-enables the automatic retry in the Closed handler.
                Desconectar = false;
                if (hubConnection == null || hubConnection.State == ConnectionState.Disconnected)
                {
                    InitializeHubConnection();
                    // InitializeHubConnection already starts in the background; this await lets
                    // the caller wait on a start attempt, and it does nothing if the state has
                    // already left Disconnected.
                    await StartConnection();
                }
            }
            catch (Exception err)
            {
            }
        }
    }
}
