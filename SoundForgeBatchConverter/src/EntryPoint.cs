/// <summary>
/// Host entry point: hands the app to Engine.StartGUI.
/// </summary>
public class EntryPoint
{
	public void FromSoundForge(SoundForge.IScriptableApp app)
	{
		SoundForge.BatchConverter.Engine.StartGUI(app);
	}

	public EntryPoint()
	{
	}
}
