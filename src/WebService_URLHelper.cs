using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Reflection;

namespace BLL
{
    /// <summary>
    /// Picks the fastest of the servers named by the web-service URLs in the settings.
    /// </summary>
    public class WebService_URLHelper
    {
        /// <summary>
        /// Set once the servers were compared; a failed call clears it so the next helper compares again.
        /// </summary>
        public static bool isComparedUrlSpeed = false;

        private static string speedestBaseUrl;

        public string WB_GetSpeedestUrl(string asmxFileName)
        {
            if (!isComparedUrlSpeed)
            {
                List<string> bases = GetServerBaseUrls();
                long bestTime = long.MaxValue;
                string best = null;
                foreach (string baseUrl in bases)
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    if (Answers(baseUrl + asmxFileName) && watch.ElapsedTicks < bestTime)
                    {
                        bestTime = watch.ElapsedTicks;
                        best = baseUrl;
                    }
                }
                if (best != null)
                {
                    speedestBaseUrl = best;
                    isComparedUrlSpeed = true;
                }
                else if (bases.Count > 0)
                {
                    // No server answered: the first one stays the address, and the next helper compares again.
                    speedestBaseUrl = bases[0];
                }
            }
            return speedestBaseUrl + asmxFileName;
        }

        private static List<string> GetServerBaseUrls()
        {
            List<string> bases = new List<string>();
            foreach (PropertyInfo p in typeof(Properties.Settings).GetProperties())
            {
                SpecialSettingAttribute special = (SpecialSettingAttribute)Attribute.GetCustomAttribute(p, typeof(SpecialSettingAttribute));
                if (special == null || special.SpecialSetting != SpecialSetting.WebServiceUrl)
                    continue;
                string baseUrl = new Uri((string)Properties.Settings.Default[p.Name]).GetLeftPart(UriPartial.Authority) + "/";
                if (!bases.Contains(baseUrl))
                    bases.Add(baseUrl);
            }
            return bases;
        }

        private static bool Answers(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 3000;
                request.Proxy = null;
                using (request.GetResponse())
                    return true;
            }
            catch (WebException ex)
            {
                // An error status is still an answer.
                if (ex.Response == null)
                    return false;
                ex.Response.Close();
                return true;
            }
        }
    }
}
