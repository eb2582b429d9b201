using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FM10XXConfigurator.Common;

// The panels, the map and the serial port are one per program: the tests take them in turn.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FM10XXConfigurator.Tests
{
	/// <summary>
	/// A Profile with rows in every table, and one thread that owns the panels (they are created once, by the manager).
	/// </summary>
	public static class PanelTestHelper
	{
		/// <summary>
		/// Tables not listed get one row; the tests index into these rows, e.g. SmsEvent[53] needs
		/// 54.
		/// </summary>
		private static readonly Dictionary<string, int> RowCounts = new Dictionary<string, int>
		{
			{ "Frame", 5 }, { "IO", 20 }, { "Securnum", 10 }, { "Eventnum", 10 }, { "OperatorsList", 50 },
			{ "sModes", 6 }, { "SmsEvent", 54 }, { "ObdList", 20 }
		};

		/// <summary>
		/// Columns where the default number would not be accepted by every panel.
		/// </summary>
		private static readonly Dictionary<string, object> Values = new Dictionary<string, object>
		{
			{ "TowingDuration", (ushort)200 }, { "MaxAccelerationForce", 0.5 }, { "MaxBrakingForce", 0.5 }, { "MaxCorneringAngle", 0.5 }
		};

		private static readonly BlockingCollection<Action> UiQueue = new BlockingCollection<Action>();

		static PanelTestHelper()
		{
			// One thread runs every queued action, so the panels made on it are always used from
			// it; background, so it never keeps the process alive.
			var thread = new Thread(() => { foreach (var action in UiQueue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
			// Windows Forms and the clipboard need a single-threaded apartment.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>
		/// Every column of every table set to a value of its type that every panel accepts: ids count the rows.
		/// </summary>
		public static Profile FilledProfile()
		{
			var profile = new Profile();
			foreach (DataTable table in profile.Tables)
			{
				int count;
				for (var i = 0; i < (RowCounts.TryGetValue(table.TableName, out count) ? count : 1); i++)
				{
					var row = table.NewRow();
					foreach (DataColumn column in table.Columns)
					{
						object value;
						// ProfileId is 1 in every row; other Id columns get the row index;
						// otherwise string "12345", byte 1, double 2, anything else 20.
						if (column.ColumnName == "ProfileId")
							value = 1;
						else if (column.ColumnName.EndsWith("Id"))
							value = i;
						else if (!Values.TryGetValue(column.ColumnName, out value))
							value = column.DataType == typeof(string) ? "12345" : column.DataType == typeof(byte) ? 1 : column.DataType == typeof(double) ? 2 : (object)20;
						// Converts the boxed int or double to the column's own type.
						row[column] = Convert.ChangeType(value, column.DataType);
					}
					table.Rows.Add(row);
				}
			}
			// Rows start out unchanged.
			profile.AcceptChanges();
			return profile;
		}

		/// <summary>
		/// Runs an action on the panels' thread and waits for it.
		/// </summary>
		public static void OnUiThread(Action action)
		{
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				UiQueue.Add(() =>
				{
					// The UI thread catches everything so it keeps serving later tests; the caller
					// gets the error with the original as inner exception.
					try { action(); }
					catch (Exception e) { error = e; }
					finally { done.Set(); }
				});
				// Blocks until the action has run, so an action must never call OnUiThread itself
				// in the same AppDomain.
				done.Wait();
			}
			if (error != null)
				throw new Exception(error.Message, error);
		}

		/// <summary>
		/// Shows a panel of the manager in a form, as the program's window does, while the action runs.
		/// </summary>
		public static void Shown(Control panel, Action action)
		{
			using (var form = new Form { ClientSize = new System.Drawing.Size(1100, 650) })
			{
				form.Controls.Add(panel);
				panel.Visible = true;
				form.Show();
				Pump();
				try { action(); }
				finally { form.Controls.Remove(panel); }
			}
		}

		public static IEnumerable<Control> AllControls(Control control)
		{
			// Depth first, each control before its children.
			return control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
		}

		/// <summary>
		/// Runs an action that opens modal forms and lets a timer of this thread answer each: the texts of
		/// the forms it answered come back.
		/// </summary>
		public static List<string> AnsweringModals(Action action, Action<Form> answer = null)
		{
			var shown = new List<string>();
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				// Ticks come only while this thread pumps messages, i.e. inside a modal form's
				// loop or Pump.
				timer.Tick += delegate
				{
					var box = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
					if (box == null)
						return;
					// Private string fields of the form (a message box's text) plus the text of
					// each of its controls.
					shown.AddRange(box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
						.Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(box)).Concat(AllControls(box).Select(x => x.Text)));
					// Forms with text boxes are answered when an answer is given; every other form
					// is closed.
					if (answer != null && AllControls(box).OfType<TextBox>().Any())
						answer(box);
					else
						box.Close();
				};
				timer.Start();
				action();
			}
			return shown;
		}

		/// <summary>
		/// Lets the panel shown in a form handle its queued messages.
		/// </summary>
		public static void Pump(int milliseconds = 300)
		{
			var end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}
	}
}
