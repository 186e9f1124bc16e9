// Scene 3, the loader: an object with LoadLevel.
public static class LoaderScene
{
	public static void Build() => global::Build.Add<LoadLevel>("LoadLevel");
}
