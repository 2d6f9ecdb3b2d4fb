using System;

namespace ScreenRecorderAdministrator
{
	internal abstract class AssemblyInfo
	{
		internal const string Major = "13";
		internal const string Minor = "3";
		internal const string Build = "17";
		internal const string Revision = "1";
		internal const string BuildDate = "01-11-2019 13:51:38";
		internal const string Version = "13.3.17.1";
		internal const string FileVersion = "13.3.17.1";
		internal const string AssemblyVersion = "1.0.0.0";
		internal const string CompanyName = "";
		internal const string Copyright = "Copyright © Calbevia Systems A/S. All rights reserved";
		internal const string Trademark = "";
		internal const string ProductName = "VideoOS";
		internal const string Description = "Screen Recorder Service";
		internal const string Configuration = "Release";
		internal const string FullDescription = "Screen Recorder Service";
	}
}
