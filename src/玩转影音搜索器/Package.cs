/*
 * Holds helper routines: ICMP reachability and round-trip checks, percent-encoding of text, and
 * the killing of browser processes. The static methods need no instance, while SystemKill needs an
 * instance because it reads its switches through the IniFile made in the constructor. The two
 * encoders differ only in the encoding used to turn text into bytes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO;
using System.Diagnostics;
using Expand;

namespace 玩转影音搜索器
{
    internal class Package
    {
        /// <summary>
        /// Set once in the constructor and read only by SystemKill.
        /// </summary>
        private IniFile iniConfig;

        /// <summary>
        /// Returns true only when the echo reply comes back with Success; a timeout, an unknown
        /// host or any thrown exception gives false.
        /// </summary>
        public static bool PingIpOrDomainName(string strIpOrDName)
        {
            try
            {
                PingOptions poptions = new PingOptions();  poptions.DontFragment = true;
                // Sends an empty payload with a short 120 ms timeout, so a slow host counts as
                // unreachable.
                string data = "";  byte[] buffer = Encoding.UTF8.GetBytes(data);  int timeout = 120;  Ping pingSender = new Ping();
                PingReply reply = pingSender.Send(strIpOrDName, timeout, buffer, poptions);
                pingSender.Dispose();
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }


        /// <summary>
        /// Gives the round trip in milliseconds as text, for example "35". Unlike
        /// PingIpOrDomainName it catches nothing, so a null or unresolvable address throws to the
        /// caller.
        /// </summary>
        public string PingRoundtripTime(string ip)
        {
            // Only the host name is trimmed; the payload below uses the untrimmed input.
            string hostnameOrAddress = ip.Trim();
            Ping pingSender = new Ping();
            PingOptions poptions = new PingOptions();
            poptions.DontFragment = true;
            string data = ip;
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // Waits up to 1.2 s, ten times longer than PingIpOrDomainName.
            int timeout = 1200;

            PingReply reply2 = pingSender.Send(hostnameOrAddress, timeout, buffer, poptions);
            pingSender.Dispose();
            if (reply2.Status == IPStatus.Success)
            {
                return reply2.RoundtripTime.ToString();
            }
            else
            {
                // No reply: null, so that a failure never reads as a 0 ms round trip.
                return null;
            }
        }



        public void SystemKill()
        {
            try
            {
                // A browser is killed only when its key holds exactly "1".
                if (iniConfig.IniReadValue("SystemKill", "KillIEIsEnable") == "1")
                {
                    Process[] pro = Process.GetProcessesByName("iexplore");
                    Process[] pro2 = pro;
                    for (int i = 0; i < pro2.Length; i++)
                    {
                        Process tempP = pro2[i];
                        // One try block covers every kill, so the first failure silently skips all
                        // remaining processes, including the Firefox step.
                        tempP.Kill();
                    }
                    Process[] pro3 = Process.GetProcessesByName("IEXPLORE.exe");
                    Process[] pro4 = pro3;
                    for (int i = 0; i < pro4.Length; i++)
                    {
                        Process tempP = pro4[i];
                        tempP.Kill();
                    }
                }
                if (iniConfig.IniReadValue("SystemKill", "KillFireFoxIsEnable") == "1")
                {
                    Process[] pro = Process.GetProcessesByName("firefox");
                    Process[] pro2 = pro;
                    for (int i = 0; i < pro2.Length; i++)
                    {
                        Process tempP = pro2[i];
                        tempP.Kill();
                    }

                    Process[] pro3 = Process.GetProcessesByName("firefox.exe");
                    Process[] pro4 = pro3;
                    for (int i = 0; i < pro4.Length; i++)
                    {
                        Process tempP = pro4[i];
                        tempP.Kill();
                    }


                }
            }
            catch (Exception)
            {

            }
        }

  
        /// <summary>
        /// Percent-encodes every byte, ASCII letters included, in lowercase hex: "A" becomes "%41".
        /// </summary>
        public static String UrlEncodeDefault(String str)
        {
            StringBuilder strBuilder = new StringBuilder();
            byte[] bytes = Encoding.Default.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                strBuilder.Append("%" + bytes[i].ToString("x2"));
            }
            return strBuilder.ToString();
        }
        /// <summary>
        /// Same as UrlEncodeDefault but with UTF-8 bytes, so "中" becomes "%e4%b8%ad".
        /// </summary>
        public static String UrlEncodeUTF8(String str)
        {
            StringBuilder strBuilder = new StringBuilder();
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                strBuilder.Append("%" + bytes[i].ToString("x2"));
            }
            return strBuilder.ToString();
        }
        
        public Package()
        {
            // The path follows the current working directory, not the program folder, so a changed
            // working directory reads a different file.
            this.iniConfig = new IniFile(Directory.GetCurrentDirectory() + @"\\config.ini");
        }
    }
    
}
