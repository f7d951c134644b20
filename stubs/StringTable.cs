// Stand-in for the product's hidden string table (Resources2.StringTable). Its data is not part of this
// source, so this table holds no strings: every index answers null, and each step that rests on a hidden
// string fails into the calling code's own catch.
namespace Resources2
{
    public static class StringTable
    {
        public static string Get(int index)
        {
            return null;
        }

        public static string ValueOf(int index)
        {
            return null;
        }

        public static string ox8xz5qqq5(int index)
        {
            return null;
        }
    }
}
