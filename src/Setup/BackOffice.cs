/*
 * Talks to the back-office endpoint at Mutual.BackofficeLink with URL-encoded form POSTs. It
 * checks licence keys, activates a key against this machine's MAC address and machine id, and
 * fetches a label configuration. The key-argument constructor builds the config query, and
 * RemoteConfig sends it through the instance Request and parses the reply. CheckKey and EnableKey
 * build their own requests. The optional Custom1 and Custom2 registry values are added to the
 * config and activation requests when present.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Setup
{
    public class BackOffice
    {
        /// <summary>
        /// Target URL and form body for the instance Request. Only the key-argument constructor
        /// sets them; the parameterless constructor leaves both null.
        /// </summary>
        private string RemotePage { get; set; }
        private string PostData { get; set; }

        public BackOffice(object key)
        {
            string currentCI = Mutual.MyCultureInfo();
            RemotePage = string.Format(Mutual.BackofficeLink);
            var custom1key = GetCustom1Key();
            // Custom1 falls back to 0 and the culture to "en". The key is percent-encoded through
            // FormValue so characters such as '&' or '=' cannot split the form.
            PostData = string.Format("all=1&labelid={0}&mark1={1}&lang={2}&key={3}&appver={4}&machineid={5}", LabelSetup.LabelId, custom1key.HasValue ? custom1key.GetValueOrDefault() : 0, currentCI ?? "en", FormValue(Convert.ToString(key)), Mutual.VersionString, FingerPrint.MachineId);
        }

        public BackOffice()
        {

        }

        /// <summary>
        /// Posts a key check and returns the raw response body. On any exception it logs the
        /// message and returns null, so callers must treat null as "no answer". The registration
        /// flag does not reach the request body.
        /// </summary>
        public static string Request(string key, bool registration)
        {
            WebRequest req = WebRequest.Create(Mutual.BackofficeLink);
            byte[] postBytes = Encoding.UTF8.GetBytes(
                string.Format(
                    "checkkey=1&labelid={0}&key={1}&premium={2}&mac={3}&appver={4}&machineid={5}",
                    LabelSetup.LabelId, FormValue(key), 0, Mutual.GetMacAddress(), Mutual.VersionString, FingerPrint.MachineId));
            req.Method = "POST";
            // The wait is capped at 10000 ms.
            req.Timeout = 10000;
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = postBytes.Length;
            try
            {
                Stream stream = req.GetRequestStream();
                stream.Write(postBytes, 0, postBytes.Length);

                using (var resp = req.GetResponse())
                {
                    using (Stream dataStream = resp.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            string respString = reader.ReadToEnd();
                            return respString;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Mutual.WriteLog("BackOffice", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A null value becomes an empty field. Otherwise the value is percent-escaped, for example
        /// "a b&amp;c" becomes "a%20b%26c".
        /// </summary>
        private static string FormValue(string value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Joins the pairs as key=value separated by '&amp;', in dictionary order, and returns
        /// UTF-8 bytes. Keys and values are appended as given. For example, {a:1, b:2} gives
        /// "a=1&amp;b=2".
        /// </summary>
        private static byte[] GetReqSufix(Dictionary<string, string> what)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (var strstr in what)
            {
                if (i > 0)
                    sb.Append("&");

                sb.Append(strstr.Key);
                sb.Append("=");
                sb.Append(strstr.Value);
                i++;
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        /// <summary>
        /// Two local checks run first so that malformed keys never reach the server. After that, a
        /// trimmed reply of "0" from the server counts as valid.
        /// </summary>
        public bool CheckKey(string key, bool registration)
        {
            if (key.Length != 23) return false;
            if (!CheckHypens(key))
                return false;

            // Runs six times (i = 0..5). It stops at the first "0" reply, so a null or non-"0"
            // reply only leads to another request.
            for (int i = 0; i <= 5; i++)
            {
                var result = Request(key, registration);
                if (result != null && result.Trim() == "0")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks only positions 5, 11 and 17 for '-', and any other character passes. Together
        /// with the length of 23, this fixes the shape to four groups of five: 0-4, 6-10, 12-16 and
        /// 18-22.
        /// </summary>
        private bool CheckHypens(string key)
        {
            for (int i = 0; i < key.Length; i++)
            {
                switch (i)
                {
                    case 5:
                    case 11:
                    case 17:
                        if (key[i] != '-') return false;
                        break;
                    default:
                        break;
                }

            }

            return true;
        }
        /// <summary>
        /// Sends an activation request tied to this machine and returns true only when the trimmed
        /// reply is "0". Any failure during the exchange is retried once with secondTry set, and a
        /// second failure returns false.
        /// </summary>
        internal bool EnableKey(string key, bool secondTry)
        {
            string mac_address = Mutual.GetMacAddress();
            var h = Mutual.CreateHash(key, mac_address);
            // This throws outside the try block, so a hash failure is not retried and reaches the
            // caller.
            if (h == null) throw new Exception("Unable to generate key");

            string hash = Mutual.ByteArrToString(h);


            WebRequest req = WebRequest.Create(Mutual.BackofficeLink);
            string escapedMacId = Mutual.MySqlEscape(FingerPrint.MachineId);
            string formKey = FormValue(key);

            var custom1key = GetCustom1Key();
            var custom2key = GetCustom2Key();
            string params_in_POST;

            // The four branches differ only in whether the custom1 and custom2 fields appear. A
            // field is sent only when its registry value exists. The format indices differ per
            // branch, so check them when adding a field.
            if (custom1key.HasValue && custom2key.HasValue)
                params_in_POST = string.Format("activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom1={4}&custom2={5}&machineid={6}&appver={7}", mac_address, hash, formKey, LabelSetup.LabelId, custom1key, custom2key, escapedMacId, Mutual.VersionString);
            else if (custom1key.HasValue && !custom2key.HasValue)
                params_in_POST = string.Format("activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom1={4}&machineid={5}&appver={6}", mac_address, hash, formKey, LabelSetup.LabelId, custom1key, escapedMacId, Mutual.VersionString);
            else if (!custom1key.HasValue && custom2key.HasValue)
                params_in_POST = string.Format("activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom2={4}&machineid={5}&appver={6}", mac_address, hash, formKey, LabelSetup.LabelId, custom2key, escapedMacId, Mutual.VersionString);
            else
                params_in_POST = string.Format("activate=1&labelid={3}&mac={0}&hash={1}&key={2}&machineid={4}&appver={5}", mac_address, hash, formKey, LabelSetup.LabelId, escapedMacId, Mutual.VersionString);



            byte[] postBytes = Encoding.UTF8.GetBytes(
                params_in_POST);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = postBytes.Length;
            try
            {
                Stream stream = req.GetRequestStream();
                stream.Write(postBytes, 0, postBytes.Length);

                using (var resp = req.GetResponse())
                {
                    Stream dataStream = resp.GetResponseStream();
                    using (StreamReader reader = new StreamReader(dataStream))
                    {
                        string respString = reader.ReadToEnd().Trim();
                        dataStream.Close();

                        return respString == "0";

                    }
                }

            }
            catch
            {
                if (!secondTry) return EnableKey(key, true);

                return false;
            }

        }

        /// <summary>
        /// Reads the Custom1 value under HKCU\Software\{CompanyName}\{LabelName}. A missing value
        /// gives null, and a value Convert.ToInt32 cannot convert throws.
        /// </summary>
        public static int? GetCustom1Key()
        {
            var custom1 = Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\{0}\\{1}", LabelSetup.CompanyName, LabelSetup.LabelName), "Custom1", null);
            if (custom1 == null) return null;

            return Convert.ToInt32(custom1);
        }

        /// <summary>
        /// Same lookup as GetCustom1Key, reading the Custom2 value.
        /// </summary>
        public static int? GetCustom2Key()
        {
            var custom2 = Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\{0}\\{1}", LabelSetup.CompanyName, LabelSetup.LabelName), "Custom2", null);
            if (custom2 == null) return null;

            return Convert.ToInt32(custom2);
        }

        /// <summary>
        /// The reply is a list of fields separated by "__del__", and each field's position decides
        /// which property it fills. Positions 6-11 and 14 are skipped, as is anything from 24 on.
        /// </summary>
        public LabelConfig RemoteConfig()
        {
            // A failed request gives null, which falls back to "". Split then returns one empty
            // element, so BuyLink becomes "" and the other fields stay at their defaults.
            string s = Request(false) ?? DefaultConfigString();
            string[] c = s.Split(new string[] { "__del__" }, StringSplitOptions.None);
            LabelConfig l = new LabelConfig();
            if (string.IsNullOrEmpty(s))
            {
                l.NeedsRenewal = false;

            }
            for (int i = 0; i < c.Length; i++)
            {
                string v = c[i];
                if (i == 0)
                    l.BuyLink = v;
                else if (i == 1)
                    l.Aboutus = v;
                else if (i == 2)
                    l.Support = v;
                else if (i == 3)
                    l.Linkafterinstall = v;
                else if (i == 4)
                    l.Linkafteruninstall = v;
                else if (i == 5)
                    l.BuyRenew = v;
                else if (i == 16)
                    l.Bannerhometrial = v;
                else if (i == 17)
                    l.Bannerhomelinktrial = v;
                else if (i == 18)
                    l.Bannerhomepremium = v;
                else if (i == 19)
                    l.Bannerhomelinkpremium = v;
                else if (i == 20)
                    l.Bannerfix = v;
                else if (i == 21)
                    l.Bannerlinkfix = v;
                else if (i == 12)
                    l.SplashTimeStr(v);
                else if (i == 13)
                    l.ShowSplashStr(v);
                else if (i == 15)
                    l.ForceUpdate = l.ToBool(v);
                else if (i == 22)
                    l.PhoneNum = v;
                else if (i == 23)
                    l.WillExpireInDays = l.IntOrInfinite(v);

            }
            //IS EXPIRED SYSTEM

            if (string.IsNullOrEmpty(s))
            {
                // With no reply, the config is marked as not needing renewal and the expiry is set
                // to 1000 days.
                l.NeedsRenewal = false;
                l.WillExpireInDays = 1000;
            }
            if (string.IsNullOrEmpty(l.PhoneNum))
                l.PhoneNum = "";

            return l;
        }

        private string DefaultConfigString()
        {
            return "";
        }
        /// <summary>
        /// Posts PostData to RemotePage and returns the body. On a failure it writes the message to
        /// the console and retries once, then returns null.
        /// </summary>
        private string Request(bool secondTime)
        {
            WebRequest req = WebRequest.Create(RemotePage);
            byte[] postBytes = Encoding.UTF8.GetBytes(PostData);
            req.Method = "POST";
            req.Timeout = 10000;
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = postBytes.Length;
            try
            {
                Stream stream = req.GetRequestStream();
                stream.Write(postBytes, 0, postBytes.Length);

                using (var resp = req.GetResponse())
                {
                    using (Stream dataStream = resp.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            string respString = reader.ReadToEnd();
                            return respString;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                if (!secondTime) return Request(true);

                return null;
            }
        }
    }
}
