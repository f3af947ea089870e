namespace SptmApp.bCloud.comm
{
    public static class cfunc
    {
        // True when str is not empty and holds the digits 0 to 9 alone.
        public static bool IsNumeric(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
