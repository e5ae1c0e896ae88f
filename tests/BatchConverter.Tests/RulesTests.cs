using SoundForge.BatchConverter;
using Xunit;

namespace BatchConverter.Tests
{
	public class RulesTests
	{
		[Fact]
		public void Probe()
		{
			Rules r = new Rules();
			Assert.True(r.IsValidFileExtension("a.wav"));
		}
	}
}
