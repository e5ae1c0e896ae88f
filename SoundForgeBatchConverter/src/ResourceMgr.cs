/*
 * Points ResourceManager at the executing assembly's resource set and offers fixed English and
 * Japanese cultures for lookups.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace SoundForge.BatchConverter
{
	public class ResourceMgr : ResourceManager
	{
		public ResourceMgr(string resFile, Assembly resAssembly) : base(resFile, resAssembly)
		{
		}
		/// <summary>
		/// Lookups throw MissingManifestResourceException if no embedded resource matches this base
		/// name.
		/// </summary>
		public ResourceMgr() : this("SoundForge.BatchConverter.ResourceMgr", Assembly.GetExecutingAssembly())
		{
		}

		public static readonly CultureInfo EnglishCulture = new CultureInfo("en");
		public static readonly CultureInfo JapaneseCulture = new CultureInfo("ja");
	}
}
