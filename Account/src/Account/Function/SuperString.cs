/*
 * Wraps one string and exposes Left, Right and Mid as Substring calls, with an implicit conversion
 * from string and an explicit one back.
 */
namespace Account.Function
{
    public class SuperString
    {
        private string MyString = "";

        public SuperString()
        {
        }

        public SuperString(string str)
        {
            MyString = str;
        }

        public string Left(int length)
        {
            return MyString.Substring(0, length);
        }

        public string Right(int length)
        {
            // Like the other methods, this throws ArgumentOutOfRangeException when the length
            // exceeds the string, and NullReferenceException if the object was built from null.
            return MyString.Substring(MyString.Length - length, length);
        }

        public string Mid(int startIndex, int length)
        {
            return MyString.Substring(startIndex, length);
        }


        public string Mid(int startIndex)
        {
            return MyString.Substring(startIndex);
        }
        public static implicit operator SuperString(string x)
        {
            return new SuperString(x);
        }
        public override string ToString()
        {
            return MyString;
        }

        public static explicit operator string(SuperString x)
        {
            // Throws NullReferenceException when x is null.
            return x.MyString;
        }
    }
}
