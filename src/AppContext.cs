/*
 * Shows a tray icon whose menu swaps its Enable and Disable items, calling Lockable.Prevent or
 * Lockable.Stop; startup calls Prevent, and application exit calls Stop and disposes the icon.
 */
using System;
using System.Windows.Forms;
using CantLockThis.Properties;

namespace CantLockThis
{
	public class AppContext : ApplicationContext
	{

		public AppContext()
		{
			Application.ApplicationExit += Application_ApplicationExit;
			InitializeComponent();
		}

		private NotifyIcon TrayIcon { get; set; }
		private ContextMenu Menu { get; set; }
		
		private void InitializeComponent()
		{
			Lockable.Prevent();
			
			TrayIcon = new NotifyIcon()
			{
				Icon = Resources.Icon,
				Text = "Can't Lock This!",
				Visible = true
			};
			
			Menu = new ContextMenu();
			TrayIcon.ContextMenu = Menu;

			MenuItem enableMI = new MenuItem("Enable");
			MenuItem disableMI = new MenuItem("Disable");

			enableMI.Click += (sndr, e) =>
			{
				Menu.MenuItems.Remove(enableMI);
				Menu.MenuItems.Add(disableMI);
				Lockable.Prevent();
			};

			disableMI.Click += (sndr, e) =>
			{
				Menu.MenuItems.Remove(disableMI);
				Menu.MenuItems.Add(enableMI);
				Lockable.Stop();
			};

			Menu.MenuItems.Add(disableMI);
			Menu.MenuItems.Add("Exit", (sndr, e) => Application.Exit());
		}
		
		private void Application_ApplicationExit(object sender, EventArgs e)
		{
			Lockable.Stop();
			TrayIcon.Dispose();
		}
	}
}
