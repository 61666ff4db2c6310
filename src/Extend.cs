/*
 * Static helpers: ToMd5 turns text into a 32-character lowercase hex MD5 digest, and ToAddress
 * downloads a lookup page for an IP and regex-extracts its location text. The lookup helpers catch
 * every exception and return an empty string on failure or no match.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Server
{
    public class Extend
    {

        public static string ToMd5(string txt)
        {
            string salt = "";
            txt += salt;
            using (MD5 md5 = MD5.Create())
            {
                // Bytes come from Encoding.Default, so non-ASCII text hashes according to the
                // platform's default encoding.
                byte[] md5Bytes = System.Text.Encoding.Default.GetBytes(txt);
                byte[] hash = md5.ComputeHash(md5Bytes);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    // "x2" writes each byte as two lowercase hex digits, so 16 hash bytes give 32
                    // characters.
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }

        public static string ToAddress(string Ip)//Ip转换为物理地址
        {
            try
            {
                using System.Net.WebClient wb = new System.Net.WebClient();
                string ip_html = wb.DownloadString("http://whois.pconline.com.cn/?ip=" + Ip);
                // When the pattern fails, Groups[1].Value is an empty string, not null.
                string Address = Regex.Match(ip_html, @"位置：(.+)?\s+</p>").Groups[1].Value;
                if (!String.IsNullOrEmpty(Address))
                    Address = Address.Replace("\r", "");

                return Address;
            }
            catch (Exception)
            {
                return "";
            }

        }

        static string GetAsnPlaceFromHtml(String pageHtml)
        {
            string p_IP = @"<font color=""blue"">ASN归属地：(.+)?</font>";
            string IP = "";
            try
            {
                Match match = Regex.Match(pageHtml, p_IP);
                if (match.Success)
                {
                    IP = match.Groups[1].Value.Trim();
                }

            }
            catch (Exception)
            {
            }
            return IP;
        }


    }
}
