/*
 * String helpers: a reversible XOR scramble, a comma-separated decimal character-code format with
 * its parser, and a URL shortener that calls the TinyURL API and returns its reply. encode and
 * decode are the same operation, and encodeasc output is exactly what decodeasc reads back.
 */
using System;
using System.IO;
using System.Net;

namespace Account.Function
{
    class MainFunctions
    {
        public static String encode(String s, int nCode)
        {
            String encoded = "";
            int ord;
            int length = s.Length;

            for (int i = 0; i < length; i++)
            {
                // Convert.ToByte throws OverflowException for characters above 255. XOR with 0xFE
                // keeps each code in 0-255, and applying it twice restores the original.
                ord = Convert.ToByte(Convert.ToChar(s.Substring(i, 1)));

                //Invert the key to rescramble the string
                encoded += (Convert.ToChar(ord ^ 0xFE).ToString());
            }
            return encoded;
        }
        public static String decode(String s, int nCode)
        {
            // The process for decoing is the same

            return encode(s, nCode);
        }

        public static string decodeasc(string s)
        {
            string code;
            string rest = s;
            string decoded = "";
            int i = rest.IndexOf(",");

            // Only tokens followed by a comma are decoded: "65,66," gives "AB". A last item
            // without a comma is dropped, and a comma at index 0 stops parsing.
            while (i > 0)
            {
                code = rest.Substring(0, i);
                rest = rest.Substring(i + 1);
                decoded += Convert.ToChar(Convert.ToInt16(code)).ToString();
                i = rest.IndexOf(",");
            }

            return decoded;
        }
        // Encode to ascii
        public static String encodeasc(String s)
        {
            String encoded = "";
            int ord;
            int length = s.Length;

            for (int i = 0; i < length; i++)
            {
                ord = Convert.ToByte(Convert.ToChar(s.Substring(i, 1)));

                encoded = encoded + ord.ToString() + ",";
            }

            return encoded;
        }
        // ShrinkURL function
        // this uses tinyurl.com to shrink the long URL.
        public static string ShrinkURL(string strURL)
        {

            string strApiUrl = "http://tinyurl.com/api-create.php?url=" + strURL.ToLower();
            HttpWebRequest hwrq = (HttpWebRequest)WebRequest.Create(strApiUrl);
            hwrq.Method = "GET";
            // GetResponse throws WebException on an error status, so the streams below are closed
            // only on success.
            HttpWebResponse hwrp = (HttpWebResponse)hwrq.GetResponse();

            //get shrinked url
            StreamReader srURL = new StreamReader(hwrp.GetResponseStream());
            string strResult = srURL.ReadToEnd();
            srURL.Close();

            //close streams
            hwrp.Close();
            hwrq.Abort();
            return strResult;
        }
    }
}
