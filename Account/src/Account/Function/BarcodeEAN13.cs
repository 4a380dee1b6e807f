/*
 * Turns digit strings into encoded EAN character strings. ConvertEAN13 right-pads a code with
 * zeros to 12 digits and passes it to EAN13, which appends the check digit and maps each digit to
 * a letter. EAN8 and AddOn do the same for 7-digit codes and for 2- or 5-digit supplements. Each
 * method checks the length and that every character is 0-9, and returns an empty string when
 * either test fails, so bad digits give an empty result rather than an exception. The methods
 * share no state apart from the fixed length EANLen.
 */
using System;

namespace Account.Function
{
    class BarcodeEAN13
    {
        /// <summary>
        /// Number of data digits EAN13 expects before it appends the check digit; ConvertEAN13 pads
        /// input up to this length.
        /// </summary>
        private Int32 EANLen = 12;
        public string ConvertEAN13(string barcodeString)
        {
            // Stays empty for blank input, which EAN13 then rejects by length, so the whole result
            // is empty.
            string strEAN13 = "";

            if (barcodeString.Trim().Length > 0)
            {
                // Padding is counted from the trimmed length. For example, "12345" gets 7 zeros
                // and becomes "123450000000". A code longer than 12 gives a negative count, so
                // nothing is added and EAN13 rejects the over-long string.
                int RestChars = EANLen - barcodeString.Trim().Length;
                string fillZeros = "";

                for (int i =1; i <=RestChars; i++)
                    fillZeros = fillZeros + "0" ;

                strEAN13 = barcodeString + fillZeros;
            }


            // AddOn of an empty string always returns empty, so the result is just the EAN13 text;
            // EAN13 returns object, which the concatenation turns into its string.
            return EAN13(strEAN13) + AddOn("");

        }


        // EAN-8       Assumed data input is 7 characters
        public string EAN8( string chaine)
        {
            /***********************         Check Data             ******************/
            int i;
            double t = 0;
            string aRetVal = "";

            // Any other length skips all work and returns the empty string.
            if (chaine.Length == 7)
            {
                for (i = 1; i <= 7; i++)
                {
                    // Convert.ToChar reads the one-character substring and the char is widened to
                    // its code, so 48-57 are the digits 0-9.
                    int nTest = Convert.ToChar(chaine.Substring(i -1, 1));

                    if (nTest < 48 || nTest > 57)
                    {
                        // Resetting i to 0 before breaking marks a non-digit: only a full pass
                        // leaves i at 8, which the next test requires.
                        i = 0;
                        break;
                    }
                }

                if (i == 8)
                {
                    // Digits at positions 7, 5, 3, 1 are weighted 3 and positions 6, 4, 2 weighted
                    // 1, and the check digit brings the total up to a multiple of 10. For
                    // "1234567", (7+5+3+1)*3 + (6+4+2) = 60, so the check digit is (10 - 0) % 10 =
                    // 0.
                    for (i = 7; i>0 ; i += -2)
                    {
                        t += Convert.ToInt32(chaine.Substring(i - 1, 1));
                    }

                    t *= 3;

                    for (i = 6; i>0 ; i += -2)
                    {
                        t += Convert.ToInt32(chaine.Substring(i - 1, 1));
                    }

                    // t holds a whole number, so appending it adds a single digit such as "0",
                    // making chaine 8 digits long.
                    chaine += (10 - t % 10) % 10;

                    // The output is ':', then the first four digits as 'A'-'J' (65 + digit), then
                    // '*', then the last four as 'a'-'j' (97 + digit), then '+'. For example,
                    // "12345670" becomes ":BCDE*fgha+".
                    aRetVal = ":";

                    for (i = 1; i <= 4; i++)
                    {
                        aRetVal = aRetVal + Convert.ToChar(65 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();
                    }

                    aRetVal = aRetVal + "*";

                    for (i = 5; i <= 8; i++)
                    {
                        aRetVal = aRetVal + Convert.ToChar(97 + Convert.ToInt32(chaine.Substring(i -1, 1))).ToString();
                    }

                    aRetVal = aRetVal + "+";
                }
            }

            return aRetVal;
        }


        /// <summary>
        /// Returns object, but the value is always a string: empty on bad input, otherwise the
        /// encoded code.
        /// </summary>
        public object EAN13( string chaine)
        {
            object aRetVal = "";

            int i;
            int t = 0;

            if (chaine.Length == 12)
            {
                // Same digit test as EAN8: a non-digit sets i to 0, so only an all-digit string
                // reaches i == 13.
                for (i = 1; i <= 12; i++)
                {
                    int nTest = Convert.ToChar(chaine.Substring(i - 1, 1));
                    if (nTest < 48 || nTest > 57)
                    {
                        i = 0;
                        break;
                    }
                }

                if (i == 13)
                {
                    // Digits at even positions 12 down to 2 are weighted 3 and odd positions 11
                    // down to 1 weighted 1. For "123456789012", (2+4+6+8+0+2)*3 + (1+9+7+5+3+1) =
                    // 92, giving check digit (10 - 2) % 10 = 8.
                    for (i = 12; i>=1 ; i += -2)
                    {
                        t += Convert.ToInt32(chaine.Substring(i - 1, 1));
                    }

                    t *= 3;

                    for (i = 11; i>=1 ; i += -2)
                    {
                        t += Convert.ToInt32(chaine.Substring(i - 1, 1));
                    }

                    chaine += (10 - t % 10) % 10;

                    // The first digit is written as itself, and the second always uses offset 65,
                    // so it becomes 'A'-'J'.
                    string retval = chaine.Substring(0, 1) + Convert.ToChar(65 + Convert.ToInt32(chaine.Substring(1, 1))).ToString();

                    // Besides being written plainly, the first digit chooses through the switch
                    // below which of positions 3-7 use offset 65 and which use offset 75. A first
                    // digit of 0 puts every position in the 65 set.
                    int nFirstDigit = Convert.ToInt32(chaine.Substring(0, 1));

                    for (i = 3; i <= 7; i++)
                    {
                        bool blFlag = false;
                        switch (i)
                        {
                            case 3:
                                switch (nFirstDigit)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 3:
                                        blFlag = true;
                                        break;
                                }
                                break;
                            case 4:
                                switch (nFirstDigit)
                                {
                                    case 0:
                                    case 4:
                                    case 7:
                                    case 8:
                                        blFlag = true;
                                        break;
                                }
                                break;
                            case 5:
                                switch (nFirstDigit)
                                {
                                    case 0:
                                    case 1:
                                    case 4:
                                    case 5:
                                    case 9:
                                        blFlag = true;
                                        break;
                                }
                                break;
                            case 6:
                                switch (nFirstDigit)
                                {
                                    case 0:
                                    case 2:
                                    case 5:
                                    case 6:
                                    case 7:
                                        blFlag = true;
                                        break;
                                }
                                break;
                            case 7:
                                switch (nFirstDigit)
                                {
                                    case 0:
                                    case 3:
                                    case 6:
                                    case 8:
                                    case 9:
                                        blFlag = true;
                                        break;
                                }
                                break;
                        }

                        // For "1234567890128" (first digit 1), positions 3 and 5 take 65 + digit
                        // ('D', 'F') and positions 4, 6, 7 take 75 + digit ('O', 'Q', 'R'), so the
                        // left part is "1CDOFQR".
                        if (blFlag)
                        {
                            retval = retval + Convert.ToChar(65 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();
                        }
                        else
                        {
                            retval = retval + Convert.ToChar(75 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();
                        }
                    }

                    // The last six digits, including the check digit, all use offset 97 between
                    // the '*' and '+' markers. The full result for the example is
                    // "1CDOFQR*ijabci+".
                    retval = retval + "*";

                    for (i = 8; i <= 13; i++)
                    {
                        retval = retval + Convert.ToChar(97 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();
                    }

                    retval= retval + "+";
                    aRetVal = retval;
                }
            } // If Len(chaine) = 12

            return aRetVal;
        }


        // ADD-ON
        public string AddOn( string chaine)
        {
            /**********************      Check Data      ******************************/
            int i;
            int checksum = 0;
            string aRetVal = "";

            // Only 2- or 5-digit supplements are encoded; every other length, including the empty
            // string ConvertEAN13 passes, gives an empty result.
            if (chaine.Length == 2 || chaine.Length == 5) // For the second bar code and that header
            {
                for (i = 1; i <= chaine.Length; i++)
                {
                    int nTest = Convert.ToChar(chaine.Substring(i - 1, 1));
                    if (nTest < 48 || nTest > 57)
                    {
                        // Leaving the loop early keeps i at or below the length, which fails the
                        // next test; only an all-digit string ends with i past the length.
                        break;
                    }
                }
                if (i > chaine.Length)
                {

                    if (chaine.Length == 2)
                    {
                        // The two-digit checksum is 10 plus the value mod 4, so it is always
                        // 10-13, outside the five-digit range 0-9.
                        checksum = 10 + Convert.ToInt32(chaine) % 4;
                    }
                    else
                    {
                        if (chaine.Length == 5)
                        {
                            for (i = 1; i <= 5; i += 2)
                            {
                                checksum += Convert.ToInt32(chaine.Substring(i - 1, 1));
                            }

                            // Positions 1, 3, 5 are weighted 3 and positions 2, 4 weighted 9, then
                            // taken mod 10. For "12345", (1+3+5)*3 + (2+4)*9 = 81, giving checksum
                            // 1.
                            checksum = (checksum * 3 + Convert.ToInt32(chaine.Substring(1, 1)) * 9 + Convert.ToInt32(chaine.Substring(3, 1)) * 9) % 10;
                        }
                    }

                    aRetVal = "[";

                    for (i = 1; i <= chaine.Length; i++)
                    {
                        bool blFlag = false;
                        // Each position has its own set of checksums that select offset 65; any
                        // other checksum selects offset 75. For two digits, value mod 4 = 0, 1, 2,
                        // 3 gives checksum 10-13 and hence offsets 65/65, 65/75, 75/65, 75/75 for
                        // positions 1 and 2.
                        switch (i)
                        {
                            case 1:
                                int[] aResArrayE = { 4, 5, 6, 7, 8, 9, 10, 11 };
                                for (int j = 0; j < aResArrayE.Length; j++)
                                {
                                    if (aResArrayE[j] == checksum)
                                    {
                                        blFlag = true;
                                        break;
                                    }
                                }
                                break;
                            case 2:
                                int[] aResArrayTw = { 1, 2, 3, 5, 6, 9, 10, 12 };
                                for (int qKey = 0; qKey < aResArrayTw.Length; qKey++)
                                {
                                    if (aResArrayTw[qKey] == checksum)
                                    {
                                        blFlag = true;
                                        break;
                                    }
                                }
                                break;
                            case 3:
                                int[] aResArrayTh = { 0, 2, 3, 6, 7, 8 };
                                for (int qKey = 0; qKey < aResArrayTh.Length; qKey++)
                                {
                                    if (aResArrayTh[qKey] == checksum)
                                    {
                                        blFlag = true;
                                        break;
                                    }
                                }
                                break;
                            case 4:
                                int[] aResArrayFo = { 0, 1, 3, 4, 8, 9 };
                                for (int qKey = 0; qKey < aResArrayFo.Length; qKey++)
                                {
                                    if (aResArrayFo[qKey] == checksum)
                                    {
                                        blFlag = true;
                                        break;
                                    }
                                }
                                break;
                            case 5:
                                int[] aResArrayFi = { 0, 1, 2, 4, 5, 7 };
                                for (int qKey = 0; qKey < aResArrayFi.Length; qKey++)
                                {
                                    if (aResArrayFi[qKey] == checksum)
                                    {
                                        blFlag = true;
                                        break;
                                    }
                                }
                                break;
                        }

                        if (blFlag) aRetVal += Convert.ToChar( 65 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();
                        else aRetVal += Convert.ToChar(75 + Convert.ToInt32(chaine.Substring(i - 1, 1))).ToString();

                        // Character 92 separates the digits: it follows the first of two, or each
                        // of the first four of five, so none follows the last digit.
                        if (chaine.Length == 2)
                        {
                            if (i == 1)
                            {
                                aRetVal += Convert.ToChar(92).ToString();
                            }
                        }
                        else if (chaine.Length == 5)
                        {
                            if (i < 5)
                            {
                                aRetVal += Convert.ToChar(92).ToString();
                            }
                        }
                    }
                }
            }

            return aRetVal;
        }


    }
}
