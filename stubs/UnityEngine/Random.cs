// Stand-in for Unity's Random: seedable, so that runs are deterministic.
namespace UnityEngine
{
	public static class Random
	{
		private static System.Random source = new System.Random(0);

		public static int seed
		{
			set { source = new System.Random(value); }
		}

		public static float value
		{
			get { return (float)source.NextDouble(); }
		}
	}
}
