/*
 * Clicks the tray context's hidden menu items and checks the thread's power request after each
 * click: the first item clears the request, and the second restores it and swaps its own label.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CantLockThis.Tests
{
	[TestClass]
	public class AppContextTests
	{
		[DllImport("kernel32.dll")]
		private static extern uint SetThreadExecutionState(uint flags);

		[TestMethod]
		public void MenuTurnsLockingOffAndOn()
		{
			AppContext app = new AppContext();
			// Reads non-public instance properties, such as the menu and tray icon, through
			// reflection.
			object Hidden(string name) => typeof(AppContext).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
			Menu.MenuItemCollection items = ((Menu)Hidden("Menu")).MenuItems;
			// Passing zero returns the current flags, and 0x80000003 is continuous plus display
			// and system required.
			Assert.AreEqual(0x80000003, SetThreadExecutionState(0));
			items[0].PerformClick();
			Assert.AreEqual(0x80000000, SetThreadExecutionState(0));
			Assert.AreEqual("Enable", items[1].Text);
			items[1].PerformClick();
			Assert.AreEqual(0x80000003, SetThreadExecutionState(0));
			Assert.AreEqual("Disable", items[1].Text);
			items[0].PerformClick();
			Application.Run(app);
			Assert.AreEqual(0x80000000, SetThreadExecutionState(0));
			Assert.IsNull(((NotifyIcon)Hidden("TrayIcon")).Icon);
		}
	}
}
