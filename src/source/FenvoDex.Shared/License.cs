/*
 * Holds one compile-time constant; consumers embed its value when they are compiled.
 */
namespace FenvoDex.Shared
{
    public static class License
    {
        public const int NmPluginModuleId = 21_016_318;
    }
}
