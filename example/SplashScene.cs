// Scene 0, the splash: an object with Adsq.
public static class SplashScene
{
	public static void Build() => global::Build.Add<Adsq>("Adsq");
}
