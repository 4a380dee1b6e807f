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
            string retval = MyString.Substring(0, length);
            return retval;
        }

        public string Right(int length)
        {
            string retval = MyString.Substring(MyString.Length - length, length);
            return retval;
        }

        public string Mid(int startIndex, int length)
        {
            string retval = MyString.Substring(startIndex, length);
            return retval;
        }


        public string Mid(int startIndex)
        {
            string retval = MyString.Substring(startIndex);
            return retval;
        }
        public static implicit operator SuperString(string x)
        {
            SuperString ss = new SuperString(x);
            return ss;
        }
        public override string ToString()
        {
            return MyString;
        }

        public static explicit operator string(SuperString x)
        {
            return x.MyString;
        }
    }
}
