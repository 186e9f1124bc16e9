// Stand-in for Unity's UnityEngine.Debug: the log goes to the console.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) => Engine.Print(message?.ToString());
	}
}
