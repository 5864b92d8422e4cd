using System.CodeDom.Compiler;

using System.Configuration;


using System.Runtime.CompilerServices;



namespace 复制粘贴助手.Properties

{
	[CompilerGenerated]

	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]

	internal sealed partial class Settings : ApplicationSettingsBase

	{
		private static Settings defaultInstance;
	}
}
