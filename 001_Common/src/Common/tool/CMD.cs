/*
 * Holds the command name string used for scan mode.
 */
namespace Common.tool
{
    public static class CMD
    {
        public static string CMD_SCAN = "ScanMode";
	}
}
