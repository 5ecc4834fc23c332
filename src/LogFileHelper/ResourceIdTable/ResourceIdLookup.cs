/*
 * Maps a few fixed integer ids to format and name strings; bSZwuIcYt returns null for any id not
 * listed.
 */
namespace ResourceIdTable
{
	internal static class ResourceIdLookup
	{
		internal static object bSZwuIcYt(int id)
		{
			switch (id)
			{
				case 0:
					return "\r\n";
				case 8:
					return "yyyy-MM-dd HH:mm:ss";
				case 50:
					return "[{0}] {1}";
				case 92:
					return "log.config";
				case 116:
					return "LogFileHelper";
				case 164:
					return "DefaultConfig";
				default:
					return null;
			}
		}
	}
}
