namespace BarCode
{
    public static class BarcodeConverter39
    {
        public static string StringToBarcode(string value)
        {
            return StringToBarcode(value, false);
        }

        // http://en.wikipedia.org/wiki/Code_39
        public static string StringToBarcode(string value, bool addChecksum)
        {
            // Encodes a string for a Code 39 font, wrapped in '*' start and stop chars. Only
            // uppercase letters, digits and " -.$/+%" are allowed; anything else, or empty input,
            // returns an empty string.
            bool isvalidInput = true;
            char achar;
            string barcode = string.Empty;
            int checksum = 0;

            if (value.Length > 0)
            {
                for (int j = 0; j < value.Length; j++)
                {
                    achar = char.Parse(value.Substring(j, 1));
                    if ((achar < '0' || achar > '9') &&
                        (achar < 'A' || achar > 'Z') &&
                        (achar != ' ' && achar != '-' && achar != '.' &&
                        achar != '$' && achar != '/' && achar != '+' &&
                        achar != '%'))
                    {
                        isvalidInput = false; // not a valid code 39 char
                        break;
                    }
                }

                if (isvalidInput)
                {
                    barcode = "*"; // starting *

                    for (int j = 0; j < value.Length; j++) // accumulate & lookup all chars
                    {
                        achar = char.Parse(value.Substring(j, 1));
                        barcode += achar.ToString();
                        if ((achar >= '0') && (achar <= '9'))
                        {
                            // Each branch turns the char into its Code 39 value from 0 to 42, e.g.
                            // '0'→0, 'A'(65)-55→10, '-'(45)-9→36, '$'(36)+3→39, ' '(32)+6→38.
                            checksum = checksum + (achar - 48);
                        }
                        else if ((achar >= 'A') && (achar <= 'Z'))
                        {
                            checksum = checksum + (achar - 55);
                        }
                        else if ((achar == '-') || (achar == '.'))
                        {
                            checksum = checksum + (achar - 9);
                        }
                        else if (achar == '$')
                        {
                            checksum = checksum + (achar + 3);
                        }
                        else if (achar == '/')
                        {
                            checksum = checksum + (achar - 7);
                        }
                        else if (achar == '+')
                        {
                            checksum = checksum + (achar - 2);
                        }
                        else if (achar == '%')
                        {
                            checksum = checksum + (achar + 5);
                        }
                        else if (achar == ' ')
                        {
                            checksum = checksum + (achar + 6);
                        }
                    }
                    if (addChecksum)
                    {
                        // Mod-43 check char. "AB" gives 10+11=21, which is written as 'L'.
                        checksum = checksum % 43;	// 43 valid code 39 chars
                        if ((checksum >= 0) && (checksum <= 9))
                        {
                            barcode += ((char)(checksum + 48)).ToString();
                        }
                        else if ((checksum >= 10) && (checksum <= 35))
                        {
                            barcode += ((char)(checksum + 55)).ToString();
                        }
                        else
                        {
                            switch (checksum)
                            {
                                case 36:
                                    barcode += "-";
                                    break;
                                case 37:
                                    barcode += ".";
                                    break;
                                case 38:
                                    barcode += " ";
                                    break;
                                case 39:
                                    barcode += "$";
                                    break;
                                case 40:
                                    barcode += "/";
                                    break;
                                case 41:
                                    barcode += "+";
                                    break;
                                case 42:
                                    barcode += "%";
                                    break;
                            }
                        }
                    }
                    barcode += "*";	// trailing * & optional have appended checksum
                }
            }
            return barcode;
        }
    }
}
