/*
 * Integer and string helpers: one integer method keeps only values above a threshold, and the
 * string methods append fixed suffixes.
 */
namespace TestApplication
{
    public class Biz
    {
        public Biz()
        {
        }

        public int TesIntB(int i)
        {
            // Values up to and including 1000 give 0, so 1000 returns 0 and 1001 returns 1002.
            if (i <= 1000)
            {
                return 0;
            }
            return i + 1;
        }

        public string TestStrA(string strA)
        {
            // A null strA is treated as empty by concatenation, giving just the suffix.
            return strA + "TestStrA";
        }

        private string TestStrB(string strB)
        {
            return strB + "TestStrB";
        }

        private string TestStr(string str)
        {
            return str;
        }
    }
}
