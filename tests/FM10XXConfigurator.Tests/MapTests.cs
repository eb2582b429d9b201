/*
 * Drags one geofence zone on the Geofence panel's map and checks its frame row: the zone keeps its
 * shape type and its 1 by 1 size while both corners shift. Mouse raises the map's protected
 * handlers by reflection, and CommitData copies the panel's edits into the row before the asserts.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration;
using Xunit;
using static FM10XXConfigurator.Tests.PanelTestHelper;
using MapControl = Jalterex.MapControl.MapControl.MapControl;

namespace FM10XXConfigurator.Tests
{
	public class MapTests
	{
		[Fact]
		public void DraggingTheActiveZoneOnTheMapMovesItsFrameRow()
		{
			OnUiThread(() =>
			{
				var profile = FilledProfile();
				foreach (var frame in profile.Frame)
				{
					frame.X1 = frame.Y1 = 0;
				}
				var zone = profile.Frame[0];
				zone.ShapeType = 1;
				zone.X1 = 25;
				zone.Y1 = 54;
				zone.X2 = 26;
				zone.Y2 = 55;
				var manager = ConfigControlManager.Instance;
				manager.SetProfile(profile);
				var panel = manager[typeof(GeofenceUserControl)];
				Shown(panel, () =>
				{
					var map = AllControls(panel).OfType<MapControl>().Single();
					map.Size = new Size(400, 400);
					// Pump after the zoom lets the map finish redrawing before the mouse events
					// arrive.
					AllControls(panel).OfType<Button>().Single(x => x.Name == "buttonZoomToAll").PerformClick();
					Pump();

					// the zone alone, zoomed to, lies in the middle of a square map: drag it 40 px right and up
					Mouse(map, "OnMouseDown", 200, 200);
					Mouse(map, "OnMouseMove", 240, 160);
					Mouse(map, "OnMouseUp", 240, 160);
					manager.CommitData();

					// the drag rebinds the panel: a coordinate edit is still drawn once, not once for every rebind
					var x1 = AllControls(panel).Single(x => x.Name == "x1TextBox");
					var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x1);
					// Either of two names is accepted for Control's static key of the TextChanged
					// event, whichever one the running WinForms defines.
					var textChanged = typeof(Control).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
						.Single(x => x.Name == "TextChangedEvent" || x.Name == "EventText").GetValue(null);
					// Other handlers may sit on the event; only those whose target is the panel
					// must number exactly one.
					Assert.Single(events[textChanged].GetInvocationList(), x => x.Target == panel);

					// a smaller map draws the zones again at its new scale
					Pump();
					var painted = false;
					map.Paint += delegate { painted = true; };
					map.Size = new Size(300, 300);
					Pump();
					Assert.True(painted);
				});

				Assert.Equal(1, zone.ShapeType);
				// A 40 px move shifts each corner by 0.1 to 0.2, so X1 goes from 25 into
				// 25.1–25.2, while width and height stay 1 to five decimal places.
				Assert.InRange(zone.X1, 25.1, 25.2);
				Assert.InRange(zone.Y1, 54.1, 54.2);
				Assert.Equal(1, zone.X2 - zone.X1, 5);
				Assert.Equal(1, zone.Y2 - zone.Y1, 5);
			});
		}

		private static void Mouse(Control control, string method, int x, int y)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}
	}
}
