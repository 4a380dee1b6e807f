namespace BarCode
{
    public static class BarcodeConverter128
    {
        /// <summary>
        /// Encodes a string for a Code 128 barcode font: start char, data, mod-103 check char and
        /// stop char. Empty input or any char outside 32 to 126 returns an empty string.
        /// </summary>
        public static string StringToBarcode(string value)
        {
            int iNextOrd, i, iPos;
            bool bInSetB = true, bcanContinue = true;
            string barcode = string.Empty;

            if (value.Length > 0)
            {
                for (i = 0; i < value.Length; i++)
                {
                    // char.Parse on a one-char substring yields that char, whose ordinal is stored
                    // as an int.
                    iNextOrd = char.Parse(value.Substring(i, 1));
                    if (iNextOrd < 32 || iNextOrd > 126) // not valid for code 128
                    {
                        bcanContinue = false;
                        break;
                    }
                }
                if (bcanContinue)		// can do Code 128 using current value
                {
                    i = 0;      // point to current character in value
                    while (i < value.Length)
                    {
                        if (bInSetB)	// are we building set B?
                        {
                            // Set C packs two digits per symbol, so it only pays off for a run of
                            // at least 4 digits at the start or end, or 6 in the middle.
                            if (i == 0 || i + 4 == value.Length)
                            {
                                iPos = 4; // at start or with 4 chars left, 4 digits are enough for set C
                            }
                            else
                            {
                                iPos = 6; // otherwise 6 digits are needed for set C
                            }
                            // IsNumber returns -1 only when every char of the window is a digit,
                            // so a negative value means "switch to C".
                            iPos = IsNumber(value, i, iPos);
                            if (iPos < 0)
                            {
                                if (i == 0)	// first char - start with C 
                                {
                                    // The fonts map code values 95 and up to chars 195 and up, so
                                    // 205 is value 105 (start C), 204 is 104 (start B), 199 is 99
                                    // (code C) and 200 is 100 (code B).
                                    barcode = ((char)(205)).ToString();
                                    // code 128 START C
                                }
                                else // not first char - change to C
                                {
                                    barcode += ((char)(199)).ToString(); // code C            
                                }
                                bInSetB = false; // in code C now
                            }
                            else  // start B or still in B
                            {
                                if (i == 0) // starting with SetB?
                                {
                                    barcode = ((char)(204)).ToString();
                                    // code 128 START B
                                }
                            }
                        }
                        if (!bInSetB) // if in setC then look for 2 numerics
                        {
                            iPos = IsNumber(value, i, 2);
                            if (iPos < 0)
                            {
                                // Two digits become a value from 0 to 99, e.g. "42" gives 42 and
                                // prints as char 74, while "97" gives 97 and prints as char 197.
                                iNextOrd = int.Parse(value.Substring(i, 2));
                                iNextOrd = (((iNextOrd < 95) ? (iNextOrd + 32) : (iNextOrd + 100)));
                                barcode += ((char)(iNextOrd)).ToString();
                                i += 2;
                            }
                            else
                            {
                                // A lone trailing digit or a non-digit pair ends set C, and the
                                // current char is then written in set B below.
                                barcode += ((char)(200)).ToString(); // go back to table B
                                bInSetB = true;
                            }
                        }
                        if (bInSetB)  // set B: simple accumulation of the char
                        {
                            // In set B the code value is the ASCII code minus 32, and the font
                            // prints it as the char itself.
                            barcode += value.Substring(i, 1);
                            i++;
                        }
                    }

                    iPos = 0;
                    // Maps each char back to its code value, then weights it by position. The
                    // start char has weight 1, so for "Start B, A" the sum is 104 + 1·33 = 137,
                    // and 137 % 103 = 34.
                    for (i = 0; i < (barcode.Length); i++)
                    {
                        iNextOrd = char.Parse(barcode.Substring(i, 1));
                        iNextOrd = ((iNextOrd < 127) ? (iNextOrd - 32) : (iNextOrd - 100));
                        if (i == 0)
                        {
                            iPos = iNextOrd;
                        }
                        else
                        {
                            iPos = ((iPos + (i * iNextOrd)) % 103);
                        }
                    }
                    // Maps the check value to a font char the same way data values are mapped; 206
                    // is value 106, the stop symbol.
                    iPos = (iPos < 95) ? (iPos + 32) : (iPos + 100);

                    barcode += ((char)(iPos)).ToString()
                            + ((char)(206)).ToString();
                }
            }
            return barcode;
        }

        // Helper method - note that value & CharPos should be validated before calling this method
        private static int IsNumber(string InputValue, int CharPos, int MinCharPos)
        {
            // Checks chars CharPos to CharPos+MinCharPos-1 from last to first. It returns -1 if
            // all are digits, and a value of 0 or more if a non-digit is found or the window runs
            // past the end.
            MinCharPos--;
            if ((CharPos + MinCharPos) < (InputValue.Length))
            {
                while (MinCharPos >= 0)
                {
                    if ((char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) < '0') ||
                         (char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) > '9'))
                        break;
                    MinCharPos--;
                }
            }
            return MinCharPos;
        }
    }
}
