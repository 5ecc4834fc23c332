using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using ResourceIdTable;

namespace LogHelper.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager LogResources
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("LogHelper.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static CultureInfo GetCulture()
		{
			return resourceCulture;
		}

		internal static void SetCulture(CultureInfo culture)
		{
			resourceCulture = culture;
		}

		internal static string GetDefaultConfig()
		{
			return LogResources.GetString((string)ResourceIdLookup.bSZwuIcYt(164), resourceCulture);
		}
	}
}
