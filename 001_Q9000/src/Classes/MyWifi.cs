// The program's own thin Wi-Fi wrapper over the Wlan API (WlanClient and the
// Wlan types): scans the wireless adapters for networks and connects to or
// disconnects from one of them. Used by Functions (LocalConnectionStatus,
// Wifi_Connecting) and frmNetwork.
using System;
using System.Collections.Generic;
using System.Security;

namespace Q9000.Classes
{
    /// <summary>One network seen by one wireless adapter.</summary>
    public class WIFISSID
    {
        public string SSID = string.Empty;
        public bool securityEnabled;
        /// <summary>0 (no signal) to 100 (full signal).</summary>
        public uint wlanSignalQuality;
        /// <summary>The adapter that sees the network; its CurrentConnection is read live.</summary>
        public WlanClient.WlanInterface wlanInterface;
    }

    public class MyWifi
    {
        private readonly WlanClient m_client = new WlanClient();

        /// <summary>Filled by ScanSSID: every network of every adapter, adapter by adapter.</summary>
        public List<WIFISSID> ssids = new List<WIFISSID>();

        public void ScanSSID()
        {
            ssids.Clear();
            foreach (WlanClient.WlanInterface wlanIface in m_client.Interfaces)
            {
                wlanIface.Scan();
                foreach (Wlan.WlanAvailableNetwork network in wlanIface.GetAvailableNetworkList())
                {
                    WIFISSID ssid = new WIFISSID();
                    ssid.SSID = network.SSID;
                    ssid.securityEnabled = network.securityEnabled;
                    ssid.wlanSignalQuality = network.wlanSignalQuality;
                    ssid.wlanInterface = wlanIface;
                    ssids.Add(ssid);
                }
            }
        }

        /// <summary>
        /// Joins a secured network with a pre-shared key. auth and enc are the profile's
        /// authentication and encryption, e.g. "WPA2PSK" and "AES". Returns "Successful",
        /// "KEY_MISMATCH" or "Failed".
        /// </summary>
        public string ConnectToSSIDKey(WIFISSID ssid, string key, string auth, string enc)
        {
            string security = string.Format(
                "<authEncryption><authentication>{0}</authentication><encryption>{1}</encryption><useOneX>false</useOneX></authEncryption>" +
                "<sharedKey><keyType>passPhrase</keyType><protected>false</protected><keyMaterial>{2}</keyMaterial></sharedKey>",
                SecurityElement.Escape(auth), SecurityElement.Escape(enc), SecurityElement.Escape(key ?? string.Empty));
            return Connect(ssid, Profile(ssid, "auto", security));
        }

        /// <summary>Joins an open network. Returns "Successful" or "Failed".</summary>
        public string ConnectToSSID(WIFISSID ssid)
        {
            string security = "<authEncryption><authentication>open</authentication><encryption>none</encryption><useOneX>false</useOneX></authEncryption>";
            string result = Connect(ssid, Profile(ssid, "manual", security));
            return result == "KEY_MISMATCH" ? "Failed" : result;
        }

        // The WLAN profile XML for the network, with the given connection mode and security.
        private static string Profile(WIFISSID ssid, string mode, string security)
        {
            return string.Format(
                "<?xml version=\"1.0\"?>" +
                "<WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\">" +
                "<name>{0}</name>" +
                "<SSIDConfig><SSID><name>{0}</name></SSID></SSIDConfig>" +
                "<connectionType>ESS</connectionType>" +
                "<connectionMode>{1}</connectionMode>" +
                "<MSM><security>{2}</security></MSM>" +
                "</WLANProfile>",
                SecurityElement.Escape(ssid.SSID), mode, security);
        }

        public void Disconnect(WIFISSID ssid)
        {
            if (ssid != null && ssid.wlanInterface != null)
            {
                ssid.wlanInterface.Disconnect();
            }
        }

        // The profile is named after the SSID, so a connected adapter's
        // CurrentConnection.profileName equals the network's SSID.
        private static string Connect(WIFISSID ssid, string profileXml)
        {
            if (ssid == null || ssid.wlanInterface == null)
            {
                return "Failed";
            }
            try
            {
                if (ssid.wlanInterface.SetProfile(profileXml) != Wlan.WlanReasonCode.Success)
                {
                    return "Failed";
                }
                switch (ssid.wlanInterface.Connect(ssid.SSID))
                {
                    case Wlan.WlanReasonCode.Success:
                        return "Successful";
                    case Wlan.WlanReasonCode.KeyMismatch:
                        return "KEY_MISMATCH";
                    default:
                        return "Failed";
                }
            }
            catch (Exception)
            {
                return "Failed";
            }
        }
    }
}
