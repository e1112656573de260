/*
 * Decides registration by sending the saved code and this machine's identifier to a licence server
 * and comparing the reply with "{ok}". The answer is cached in _registered, Register refreshes
 * that cache, and _lock serializes the first check against Register.
 */
using System;
using System.Configuration;
using System.Management;
using Spirit.Common;

namespace Spirit.Edit.Register
{
    /// <summary>
    /// 注册验证：保存的注册码由注册服务器判定，每次运行只询问一次
    /// </summary>
    public static class Validation
    {
        private const string ConfigName = "Spirit.Edit.Register.Code";
        private static readonly object _lock = new object();
        /// <summary>
        /// Null until the first check or registration, then holds the last answer.
        /// </summary>
        private static bool? _registered;

        /// <summary>
        /// 注册服务器地址（App.config 的 LicenceServer）
        /// </summary>
        public static string LicenceServerUrl
        {
            get { return ConfigurationManager.AppSettings["LicenceServer"] ?? "http://license.example:9002/Dex/"; }
        }

        public static bool IsRegistered()
        {
            lock (_lock)
            {
                if (_registered == null)
                {
                    string code = GetDecryptedCode();
                    // An empty saved code counts as unregistered without contacting the server.
                    _registered = code != "" && Check(code) == "{ok}";
                }
                return _registered.Value;
            }
        }

        public static bool IsExpired()
        {
            return !IsRegistered();
        }

        public static string GetDecryptedCode()
        {
            string code = ConfigLord.GetConfig(ConfigName);
            return code == null ? "" : code.Trim();
        }

        /// <summary>
        /// 保存注册码并向服务器验证，返回服务器的回复
        /// </summary>
        public static string Register(string code)
        {
            lock (_lock)
            {
                // The trimmed code is saved before checking, so it stays stored even when the
                // server refuses it.
                ConfigLord.SetConfig(ConfigName, code.Trim());
                string reply = Check(code.Trim());
                _registered = reply == "{ok}";
                return reply;
            }
        }

        public static string GetMachineCode()
        {
            string macAddress = "";
            try
            {
                // When several adapters report a MAC address, the last one enumerated wins.
                foreach (ManagementObject objMO in new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances())
                {
                    if (objMO.Properties["MACAddress"].Value != null)
                        macAddress = objMO.Properties["MACAddress"].Value.ToString();
                }
            }
            catch
            {
            }
            // Any WMI failure is swallowed; when no address is found, the machine name is used
            // instead.
            return macAddress == "" ? Environment.MachineName : macAddress;
        }

        private static string Check(string code)
        {
            string url = LicenceServerUrl + "?rm=ckr&cr=" + Uri.EscapeDataString(code) + "&mac=" + Uri.EscapeDataString(GetMachineCode());
            // The reply is trimmed and lower-cased, so "{OK}" with surrounding whitespace also
            // counts as success.
            return HtmlHelper.getHtmlSource(url, "utf-8").Trim().ToLower();
        }
    }
}
