// Stand-in for the host editor: does the host's part of running the batch converter script.
using System;

namespace StandInEditor
{
	public class Program
	{
		/// <summary>
		/// Arguments with '=' go to the script as name=value pairs; the others are audio files to
		/// open before the script starts.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			StandInApp app = StandInApp.Start(args, Console.Out);
			new EntryPoint().FromSoundForge(app);
		}
	}
}
