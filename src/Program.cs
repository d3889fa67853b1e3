/*
 * Starts the tray application by running the message loop on an AppContext.
 */
using System;
using System.Windows.Forms;

namespace CantLockThis
{
	public static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new AppContext());
		}
	}
}
