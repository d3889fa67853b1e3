/*
 * Loads the tray icon from an embedded resource, building a new Icon on every read.
 */
using System.Drawing;

namespace CantLockThis.Properties
{
	internal static class Resources
	{
		internal static Icon Icon => new Icon(typeof(Resources), "Icon.ico");
	}
}
