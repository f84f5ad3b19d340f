// Stand-in for the Windows Native Wi-Fi API (wlanapi.dll) wrapper that the
// program's MyWifi class is written against.  It simulates wireless adapters and
// networks instead of talking to hardware:
//
//  * adapters and networks come from a text file: $Q9000_WIFI, else
//    "Wlan.networks" beside this assembly (format described in that file);
//    it is re-read on every scan and connect;
//  * a connection needs a profile (WLAN profile XML, see SetProfile) whose
//    key equals the network's key, otherwise the result is KeyMismatch;
//  * the connection state lives in $Q9000_WIFI_STATE (default
//    ~/.q9000-wifi-state, one "adapter<TAB>SSID" line per connected adapter),
//    so, as on Windows, it outlives the program.
//  * as a Windows Wi-Fi adapter's, the adapter's network link (which the
//    program reads through NetworkInterface) is up while it is connected and
//    down otherwise: set with "ip link" where the machine has a link of the
//    adapter's name (stubs/start.sh makes one).
//
// The types sit in the global namespace, where the program uses them without a
// using directive (Wlan.WlanInterfaceState.Connected).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

/// <summary>Native Wi-Fi types.</summary>
public static class Wlan
{
    public enum WlanInterfaceState
    {
        NotReady = 0,
        Connected = 1,
        AdHocNetworkFormed = 2,
        Disconnecting = 3,
        Disconnected = 4,
        Associating = 5,
        Discovering = 6,
        Authenticating = 7
    }

    public enum WlanReasonCode
    {
        Success = 0,
        NetworkNotAvailable,
        KeyMismatch,
        ProfileInvalid,
        ProfileNotFound
    }

    /// <summary>One entry of the available-network list.</summary>
    public struct WlanAvailableNetwork
    {
        public string SSID;
        public bool securityEnabled;
        /// <summary>0 (no signal) to 100 (full signal).</summary>
        public uint wlanSignalQuality;
    }

    /// <summary>The adapter's current connection; profileName is empty when not connected.</summary>
    public struct WlanConnectionAttributes
    {
        public WlanInterfaceState isState;
        public string profileName;
    }
}

/// <summary>Client of the (simulated) WLAN service.</summary>
public class WlanClient
{
    private readonly WlanInterface[] m_interfaces;

    public WlanClient()
    {
        List<WlanInterface> list = new List<WlanInterface>();
        foreach (string[] f in Config.Read())
        {
            if (f.Length >= 2 && f[0] == "interface")
                list.Add(new WlanInterface(f[1], f.Length > 2 ? f[2] : f[1]));
        }
        if (list.Count == 0 && Config.Exists())
            list.Add(new WlanInterface("Wi-Fi", "Simulated Wireless Network Adapter"));
        m_interfaces = list.ToArray();
    }

    /// <summary>The wireless adapters; empty when there is no network file.</summary>
    public WlanInterface[] Interfaces
    {
        get { return m_interfaces; }
    }

    public class WlanInterface
    {
        private readonly string m_name;
        private readonly string m_description;
        // Profiles set in this process, by profile name.
        private readonly Dictionary<string, Profile> m_profiles = new Dictionary<string, Profile>();

        internal WlanInterface(string name, string description)
        {
            m_name = name;
            m_description = description;
            State.Link(name, State.Get(name) != null);
        }

        /// <summary>The adapter's network connection name (as NetworkInterface.Name).</summary>
        public string InterfaceName
        {
            get { return m_name; }
        }

        public string InterfaceDescription
        {
            get { return m_description; }
        }

        public Wlan.WlanInterfaceState InterfaceState
        {
            get { return State.Get(m_name) != null ? Wlan.WlanInterfaceState.Connected : Wlan.WlanInterfaceState.Disconnected; }
        }

        /// <summary>Read live on every access.</summary>
        public Wlan.WlanConnectionAttributes CurrentConnection
        {
            get
            {
                string ssid = State.Get(m_name);
                Wlan.WlanConnectionAttributes attributes = new Wlan.WlanConnectionAttributes();
                attributes.isState = ssid != null ? Wlan.WlanInterfaceState.Connected : Wlan.WlanInterfaceState.Disconnected;
                attributes.profileName = ssid ?? string.Empty;
                return attributes;
            }
        }

        /// <summary>Requests a scan; the simulated list is always current.</summary>
        public void Scan()
        {
        }

        public Wlan.WlanAvailableNetwork[] GetAvailableNetworkList()
        {
            List<Wlan.WlanAvailableNetwork> list = new List<Wlan.WlanAvailableNetwork>();
            foreach (Network n in Config.Networks())
            {
                Wlan.WlanAvailableNetwork a = new Wlan.WlanAvailableNetwork();
                a.SSID = n.SSID;
                a.securityEnabled = n.Key.Length > 0;
                a.wlanSignalQuality = n.Quality;
                list.Add(a);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Adds or replaces a profile given as WLAN profile XML (WLANProfile: name,
        /// SSIDConfig/SSID/name, MSM/security/authEncryption/authentication and
        /// sharedKey/keyMaterial). The key is checked only when connecting.
        /// </summary>
        public Wlan.WlanReasonCode SetProfile(string profileXml)
        {
            Profile p = Profile.Parse(profileXml);
            if (p == null)
                return Wlan.WlanReasonCode.ProfileInvalid;
            m_profiles[p.Name] = p;
            return Wlan.WlanReasonCode.Success;
        }

        /// <summary>Connects with a profile set before; drops any other connection of this adapter.</summary>
        public Wlan.WlanReasonCode Connect(string profileName)
        {
            Profile p;
            if (profileName == null || !m_profiles.TryGetValue(profileName, out p))
                return Wlan.WlanReasonCode.ProfileNotFound;

            Network network = null;
            foreach (Network n in Config.Networks())
            {
                if (n.SSID == p.SSID)
                {
                    network = n;
                    break;
                }
            }
            if (network == null)
                return Wlan.WlanReasonCode.NetworkNotAvailable;

            bool open = network.Key.Length == 0;
            bool profileOpen = string.Equals(p.Authentication, "open", StringComparison.OrdinalIgnoreCase);
            if (open != profileOpen || (!open && p.Key != network.Key))
            {
                State.Set(m_name, null);
                return Wlan.WlanReasonCode.KeyMismatch;
            }
            State.Set(m_name, p.Name);
            return Wlan.WlanReasonCode.Success;
        }

        public void Disconnect()
        {
            State.Set(m_name, null);
        }
    }

    private class Profile
    {
        public string Name, SSID, Authentication, Key;

        public static Profile Parse(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                Profile p = new Profile();
                p.Name = Text(doc, "/*[local-name()='WLANProfile']/*[local-name()='name']");
                p.SSID = Text(doc, "//*[local-name()='SSIDConfig']/*[local-name()='SSID']/*[local-name()='name']") ?? p.Name;
                p.Authentication = Text(doc, "//*[local-name()='authentication']") ?? "open";
                p.Key = Text(doc, "//*[local-name()='keyMaterial']") ?? string.Empty;
                return string.IsNullOrEmpty(p.Name) ? null : p;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static string Text(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? null : node.InnerText;
        }
    }

    private class Network
    {
        public string SSID, Key;
        public uint Quality;
    }

    /// <summary>The network file.</summary>
    private static class Config
    {
        private static string Path()
        {
            string path = Environment.GetEnvironmentVariable("Q9000_WIFI");
            if (!string.IsNullOrEmpty(path))
                return path;
            return System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(typeof(WlanClient).Assembly.Location), "Wlan.networks");
        }

        public static bool Exists()
        {
            return File.Exists(Path());
        }

        /// <summary>The non-comment lines, split at '|'.</summary>
        public static List<string[]> Read()
        {
            List<string[]> lines = new List<string[]>();
            if (!Exists())
                return lines;
            foreach (string raw in File.ReadAllLines(Path()))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                lines.Add(line.Split('|'));
            }
            return lines;
        }

        public static List<Network> Networks()
        {
            List<Network> list = new List<Network>();
            foreach (string[] f in Read())
            {
                if (f[0] == "interface" || f[0].Length == 0)
                    continue;
                Network n = new Network();
                n.SSID = f[0];
                n.Key = f.Length > 1 ? f[1] : string.Empty;
                uint q;
                n.Quality = f.Length > 2 && uint.TryParse(f[2].Trim(), out q) ? Math.Min(q, 100u) : 50u;
                list.Add(n);
            }
            return list;
        }
    }

    /// <summary>The connection state file: one "adapter&lt;TAB&gt;SSID" line per connected adapter.</summary>
    private static class State
    {
        private static readonly object s_lock = new object();

        private static string Path()
        {
            string path = Environment.GetEnvironmentVariable("Q9000_WIFI_STATE");
            if (!string.IsNullOrEmpty(path))
                return path;
            string home = Environment.GetEnvironmentVariable("HOME");
            if (string.IsNullOrEmpty(home))
                home = System.IO.Path.GetTempPath();
            return System.IO.Path.Combine(home, ".q9000-wifi-state");
        }

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            string path = Path();
            if (!File.Exists(path))
                return map;
            foreach (string line in File.ReadAllLines(path))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0 && tab < line.Length - 1)
                    map[line.Substring(0, tab)] = line.Substring(tab + 1);
            }
            return map;
        }

        /// <summary>The SSID the adapter is connected to, or null.</summary>
        public static string Get(string adapter)
        {
            lock (s_lock)
            {
                string ssid;
                return Load().TryGetValue(adapter, out ssid) ? ssid : null;
            }
        }

        public static void Set(string adapter, string ssid)
        {
            lock (s_lock)
            {
                Dictionary<string, string> map = Load();
                if (ssid == null)
                    map.Remove(adapter);
                else
                    map[adapter] = ssid;
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> kv in map)
                    lines.Add(kv.Key + "\t" + kv.Value);
                File.WriteAllLines(Path(), lines.ToArray());
            }
            Link(adapter, ssid != null);
        }

        /// <summary>Brings the machine's link of that name up or down, if it has one.</summary>
        public static void Link(string adapter, bool up)
        {
            string operstate = "/sys/class/net/" + adapter + "/operstate";
            if (!File.Exists(operstate) || (File.ReadAllText(operstate).Trim() == "up") == up)
                return;
            try
            {
                Process.Start(new ProcessStartInfo("ip", "link set dev " + adapter + (up ? " up" : " down")) { UseShellExecute = false }).WaitForExit();
            }
            catch (Exception)
            {
            }
        }
    }
}
