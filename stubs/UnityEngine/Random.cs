// Stand-in for Unity's UnityEngine.Random, seeded so that runs repeat.
namespace UnityEngine
{
	public static class Random
	{
		static readonly System.Random source = new System.Random(1);

		public static float value => (float)source.NextDouble();

		public static int Range(int min, int max) => source.Next(min, max);
	}
}
