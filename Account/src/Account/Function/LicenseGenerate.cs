/*
 * Checks a firm name and address against a fixed table kept as two parallel 2-by-5 arrays, one for
 * names and one for addresses, and returns true on the first match.
 */
using System;

namespace Account.Function
{
    class LicenseGenerate
    {

        public static Boolean LicenseCheck(string firmname1, string address1) {
            Boolean retval = false;

            int nHCnt = 2; // Number of hospitals
            int nLim = 5; // Number of max {Firmname, address} pairs in each hospital

            string[,] szHospital1 = new string[nHCnt,nLim];
            string[,] szHospital2 = new string[nHCnt, nLim];

            // Only cell [0, 1] is filled in either array.
            szHospital1[0, 1] = "NORTHFIELD CARE CLINIC";
            szHospital2[0, 1] = "NORTHFIELD CARE CLINIC";

            // Serching for initial hospital
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (szHospital1[j, i] +szHospital2[j, i] == firmname1 + address1)
                    {
                        retval = true;
                        // Setting i and j past their limits ends both loops after the first match.
                        i = 5;
                        j = 2;
                    }
                         
                }
            }
            

            return retval;
        }

    }
}
