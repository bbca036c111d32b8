using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Win32;
using Npgsql;

namespace IFS2008_Util
{
    /// <summary>
    /// The parts of CSupportMethod that ask the machine: database server, network, registry.
    /// </summary>
    public static partial class CSupportMethod
    {
        #region Database

        /// <summary>
        /// Whether database strDbName exists on the server of arrCon ({ server, database, user,
        /// password, port }), asked through the database strMaintenanceDb ("postgres"). The name
        /// is compared without regard to case, as an unquoted CREATE DATABASE IFS2019 makes
        /// "ifs2019". arrCon is not changed. False when the server cannot be reached.
        /// </summary>
        public static bool checkDBIsExist(string strMaintenanceDb, string strDbName, string[] arrCon)
        {
            if (string.IsNullOrEmpty(strDbName))
            {
                return false;
            }
            string[] con = new string[Math.Max(5, arrCon == null ? 0 : arrCon.Length)];
            if (arrCon != null)
            {
                Array.Copy(arrCon, con, arrCon.Length);
            }
            con[1] = string.IsNullOrEmpty(strMaintenanceDb) ? "postgres" : strMaintenanceDb;
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(createConnectionString(con)))
                {
                    conn.Open();
                    using (NpgsqlCommand cmd = new NpgsqlCommand(
                        "SELECT count(*) FROM pg_database WHERE lower(datname) = lower(@name)", conn))
                    {
                        cmd.Parameters.AddWithValue("name", strDbName.Trim());
                        return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString(), "checkDBIsExist");
                return false;
            }
        }

        #endregion

        #region Network

        /// <summary>
        /// Whether strHost names this machine: localhost, a loopback address (127.x, ::1), the
        /// machine's name or one of its own addresses.
        /// </summary>
        public static bool IsLocalIpAddress(string strHost)
        {
            if (string.IsNullOrWhiteSpace(strHost))
            {
                return false;
            }
            string host = strHost.Trim();
            if (host.StartsWith("[") && host.EndsWith("]"))
            {
                host = host.Substring(1, host.Length - 2);
            }
            if (string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase)
                || host == "." || string.Equals(host, "(local)", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            try
            {
                if (string.Equals(host, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(host, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // No host name to compare with; the addresses below still decide.
            }

            IPAddress[] hostAddresses;
            IPAddress parsed;
            if (IPAddress.TryParse(host, out parsed))
            {
                hostAddresses = new IPAddress[] { parsed };
            }
            else
            {
                try
                {
                    hostAddresses = Dns.GetHostAddresses(host);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            IPAddress[] localAddresses = getLocalAddresses();
            foreach (IPAddress address in hostAddresses)
            {
                IPAddress a = plain(address);
                if (IPAddress.IsLoopback(a) || a.Equals(IPAddress.Any) || a.Equals(IPAddress.IPv6Any))
                {
                    return true;
                }
                foreach (IPAddress local in localAddresses)
                {
                    if (sameAddress(a, plain(local)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static IPAddress[] getLocalAddresses()
        {
            System.Collections.Generic.List<IPAddress> list = new System.Collections.Generic.List<IPAddress>();
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (UnicastIPAddressInformation info in nic.GetIPProperties().UnicastAddresses)
                    {
                        list.Add(info.Address);
                    }
                }
            }
            catch (Exception)
            {
                // Some platforms do not list interfaces; DNS below still gives the host's own.
            }
            try
            {
                list.AddRange(Dns.GetHostAddresses(Dns.GetHostName()));
            }
            catch (Exception)
            {
            }
            return list.ToArray();
        }

        /// <summary>
        /// An IPv4 address written as IPv6 (::ffff:a.b.c.d) as plain IPv4.
        /// </summary>
        private static IPAddress plain(IPAddress address)
        {
            if (address.AddressFamily == AddressFamily.InterNetworkV6 && address.IsIPv4MappedToIPv6)
            {
                return address.MapToIPv4();
            }
            return address;
        }

        private static bool sameAddress(IPAddress a, IPAddress b)
        {
            if (a.AddressFamily != b.AddressFamily)
            {
                return false;
            }
            // Equals also compares the IPv6 scope (%eth0); the bytes are what matter here.
            byte[] x = a.GetAddressBytes();
            byte[] y = b.GetAddressBytes();
            if (x.Length != y.Length)
            {
                return false;
            }
            for (int i = 0; i < x.Length; i++)
            {
                if (x[i] != y[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Registry

        /// <summary>
        /// Writes strName = value under strHive\strSubKey, creating the key if needed. Hives:
        /// "CU", "LM", "CR", "U", "CC" (or HKCU... / HKEY_CURRENT_USER...). False, with the
        /// reason in Trace, when the key cannot be written (no right, unknown hive).
        /// </summary>
        public static bool WriteRegistryKey(string strHive, string strSubKey, string strName, object value,
            RegistryValueKind kind)
        {
            try
            {
                using (RegistryKey key = getHive(strHive).CreateSubKey(strSubKey))
                {
                    key.SetValue(strName, value, kind);
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString(), "WriteRegistryKey");
                return false;
            }
        }

        /// <summary>
        /// The value strName under strHive\strSubKey as text; "" when the key or the value does
        /// not exist or cannot be read.
        /// </summary>
        public static string ReadRegistryKey(string strHive, string strSubKey, string strName)
        {
            try
            {
                using (RegistryKey key = getHive(strHive).OpenSubKey(strSubKey))
                {
                    if (key == null)
                    {
                        return "";
                    }
                    object value = key.GetValue(strName);
                    return value == null ? "" : Convert.ToString(value);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString(), "ReadRegistryKey");
                return "";
            }
        }

        private static RegistryKey getHive(string strHive)
        {
            switch ((strHive ?? "").Trim().ToUpperInvariant())
            {
                case "CU":
                case "HKCU":
                case "HKEY_CURRENT_USER":
                    return Registry.CurrentUser;
                case "LM":
                case "HKLM":
                case "HKEY_LOCAL_MACHINE":
                    return Registry.LocalMachine;
                case "CR":
                case "HKCR":
                case "HKEY_CLASSES_ROOT":
                    return Registry.ClassesRoot;
                case "U":
                case "US":
                case "HKU":
                case "HKEY_USERS":
                    return Registry.Users;
                case "CC":
                case "HKCC":
                case "HKEY_CURRENT_CONFIG":
                    return Registry.CurrentConfig;
                default:
                    throw new ArgumentException("Unknown registry hive: " + strHive, "strHive");
            }
        }

        #endregion
    }
}
