// A plain stand-in for the EasyTouch plug-in.
using System;

namespace HedgehogTeam.EasyTouch
{
	public class Gesture
	{
	}

	public static class EasyTouch
	{
		public static Action<Gesture> On_TouchStart;
		public static Action<Gesture> On_TouchUp;
	}
}
