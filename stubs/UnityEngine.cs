//////////////////////////////////////////////////////////////////////////
// Stand-in for Unity's engine, which is not rebuilt here: only the
// members that the save-data classes and their callers use.
//////////////////////////////////////////////////////////////////////////

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float _x, float _y)
		{
			x = _x;
			y = _y;
		}
	}

	public static class Mathf
	{
		public static int Max(int _a, int _b)
		{
			return System.Math.Max(_a, _b);
		}
	}
}
