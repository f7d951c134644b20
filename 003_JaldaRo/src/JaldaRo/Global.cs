/*
 * Holds state shared across the application: two flags that start false, and single shared
 * instances of helper and dialog classes, created when the class is first used.
 */
namespace JaldaRo
{
    public static class Global
    {
        public static bool isInReg = false;
        public static modDirectory modDirectory = new modDirectory();
        public static modLicUtil modLicUtil = new modLicUtil();
        public static modMD5 modMD5 = new modMD5();
        public static modSHA1 modSHA1 = new modSHA1();
        public static Dialog Dia = new Dialog();
        public static Dialog1 Dia1 = new Dialog1();
        public static Dialog2 Dia2 = new Dialog2();
        public static bool isRegisteredUser = false;
    }
}
