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
            string ss;
            string sss = s;
            string ssss = "";
            int i = sss.IndexOf(",");

            while (i > 0)
            {
                ss = sss.Substring(0, i);
                sss = sss.Substring(i + 1);
                ssss += Convert.ToChar(Convert.ToInt16(ss)).ToString();
                i = sss.IndexOf(",");
            }

            return ssss;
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

            string strUrl = "http://tinyurl.com/api-create.php?url=" + strURL.ToLower();
            HttpWebRequest hwrq = (HttpWebRequest)WebRequest.Create(strUrl);
            hwrq.Method = "GET";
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
