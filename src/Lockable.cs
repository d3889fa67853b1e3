/*
 * Keeps the display and system awake through the Windows power API: Prevent sets a continuous
 * requirement, and Stop clears it by passing the continuous flag alone.
 */
using System.Runtime.InteropServices;

namespace CantLockThis
{
	public static class Lockable
	{
		[DllImport("kernel32.dll")]
		private static extern EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags);

		public static void Prevent()
		{
			SetThreadExecutionState(EXECUTION_STATE.ES_CONTINUOUS | EXECUTION_STATE.ES_DISPLAY_REQUIRED | EXECUTION_STATE.ES_SYSTEM_REQUIRED);
		}

		public static void Stop()
		{
			SetThreadExecutionState(EXECUTION_STATE.ES_CONTINUOUS);
		}
	}
}
