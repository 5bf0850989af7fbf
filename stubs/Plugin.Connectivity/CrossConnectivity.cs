// Stands in for Plugin.Connectivity.CrossConnectivity (Xam.Plugin.Connectivity): the phone is online when the machine
// has a network interface up other than loopback; DEVICE_OFFLINE=1 turns it off (airplane mode), DEVICE_OFFLINE=0
// keeps it on whatever the interfaces say. Changes are noticed by looking every second while someone listens.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly Lazy<IConnectivity> current = new Lazy<IConnectivity>(() => new DeviceConnectivity());

        public static IConnectivity Current => current.Value;
    }

    sealed class DeviceConnectivity : IConnectivity
    {
        readonly object gate = new object();
        ConnectivityChangedEventHandler handlers;
        Timer timer;
        bool lastState;

        public bool IsConnected
        {
            get
            {
                switch (Environment.GetEnvironmentVariable("DEVICE_OFFLINE")?.Trim())
                {
                    case "1": return false;
                    case "0": return true;
                }
                try
                {
                    // Unlike the plugin on Android, which asks the system's ConnectivityManager
                    // about its active network, this stub counts any host network interface that
                    // is up and is not loopback, and it reads a failed interface query as offline.
                    return NetworkInterface.GetAllNetworkInterfaces().Any(i =>
                        i.OperationalStatus == OperationalStatus.Up
                        && i.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                }
                catch (NetworkInformationException)
                {
                    return false;
                }
            }
        }

        public event ConnectivityChangedEventHandler ConnectivityChanged
        {
            add
            {
                lock (gate)
                {
                    handlers += value;
                    if (timer == null)
                    {
                        lastState = IsConnected;
                        timer = new Timer(_ => Look(), null, 1000, 1000);
                    }
                }
            }
            remove
            {
                lock (gate)
                {
                    handlers -= value;
                    if (handlers == null)
                    {
                        timer?.Dispose();
                        timer = null;
                    }
                }
            }
        }

        void Look()
        {
            var state = IsConnected;
            ConnectivityChangedEventHandler toCall;
            lock (gate)
            {
                if (state == lastState)
                    return;
                lastState = state;
                toCall = handlers;
            }
            toCall?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = state });
        }
    }
}
