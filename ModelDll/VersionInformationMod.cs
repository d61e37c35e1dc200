/*
 * Static version strings: one fixed current version and two fields that stay null until assigned.
 */
namespace ModelDll
{
    //版本信息
    public class VersionInformationMod
    {
        public static string versInf = "1.1.8";
        public static string theNewVersInf;
        public static string versionPublic;
    }
}
