/*
 * Collects, for each network adapter of this machine, an IPv4 address keyed by the adapter's name.
 * Adapters without an IPv4 address are left out.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace AlmeDex.Classes.Hardware
{
    /// <summary>
    /// Netzwerkdaten dieses Rechners für die Fehlermail: je Netzwerkkarte ihre IPv4-Adresse.
    /// </summary>
    public static class PervasiveLizenz
    {
        public static Dictionary<string, string> Settings()
        {
            Dictionary<string, string> daten = new Dictionary<string, string>();
            // The indexer overwrites earlier entries, so an adapter with several IPv4 addresses
            // keeps the last one listed.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                    if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
                        daten[ni.Name] = ua.Address.ToString();
            return daten;
        }
    }
}
