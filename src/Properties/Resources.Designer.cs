using System.CodeDom.Compiler;


using System.Diagnostics;


using System.Globalization;

using System.Resources;

using System.Runtime.CompilerServices;



namespace 复制粘贴助手.Properties

{
	[CompilerGenerated]

	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]

	[DebuggerStepThrough]

	internal class Resources

	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
