/*
 * Wraps a renderer so that list controls show a localized label built from its name and extension.
 * A null renderer shows the "bc.null" resource text, and an empty formatted label shows the NoName
 * text.
 */
using System;
using SoundForge;

namespace SoundForge.BatchConverter
{
	/// <summary>
	/// Wraps a renderer with (friendlier than) ToString capabilities
	/// </summary>
	public class RenderWrapper
	{
		private ISfRenderer rend;

		public ISfRenderer RenderObject
		{
			get { return rend; }
		}

		public RenderWrapper(ISfRenderer rendIn)
		{
			rend = rendIn;
		}

		public override string ToString()
		{
			ResourceMgr rm = new ResourceMgr();
			if (null == rend) 
				return rm.GetString("bc.null");

			string sz = String.Format(rm.GetString("bc.RenderWrapper.ToStrFmt"), rend.Name, rend.Extension);
			if (sz == "" || null == sz) 
				return rm.GetString("bc.RenderWrapper.NoName");

			return sz;
		}
	}
}
