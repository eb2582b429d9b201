/*
 * Wraps one SmsEvent row view for data binding. RowView, Pid, Description and Visible raise
 * PropertyChanged when set. Enable, NumberIndex and SmsText read the row's columns directly and
 * fall back to 0, 0 and null when there is no row. SetSmsEventConfiguration writes a kept
 * configuration back into the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using FM10XXConfigurator.Configuration.Annotations;

namespace FM10XXConfigurator.Configuration.GSMControls
{
	/// <summary>
	/// One OBD SMS event: a row of the Profile's SmsEvent table that belongs to the PID in the same place of the OBD list.
	/// </summary>
	public class ObdSmsEvent : INotifyPropertyChanged
	{
		private DataRowView _rowView;
		private string _description;
		private byte _pid;
		private bool _visible = true;

		public event PropertyChangedEventHandler PropertyChanged;

		public DataRowView RowView
		{
			get { return _rowView; }
			set
			{
				_rowView = value;
				OnPropertyChanged("RowView");
			}
		}

		public byte Pid
		{
			get { return _pid; }
			private set
			{
				_pid = value;
				OnPropertyChanged("Pid");
			}
		}

		public string Description
		{
			get { return _description; }
			private set
			{
				_description = value;
				OnPropertyChanged("Description");
			}
		}

		public bool Visible
		{
			get { return _visible; }
			set
			{
				_visible = value;
				OnPropertyChanged("Visible");
			}
		}

		public byte Enable
		{
			get { return RowView != null ? Convert.ToByte(RowView["Enable"]) : (byte)0; }
		}

		public int NumberIndex
		{
			get { return RowView != null ? Convert.ToInt32(RowView["NumberIndex"]) : 0; }
		}

		public string SmsText
		{
			get { return RowView != null ? Convert.ToString(RowView["Text"]) : null; }
		}

		public void SetDescription(string description)
		{
			Description = description;
		}

		public void SetSmsEventConfiguration(byte pid, SmsEventConfiguration configuration)
		{
			Pid = pid;
			// Pid is updated even without a row; only the column writes need one.
			if (RowView == null)
				return;

			RowView["Enable"] = configuration.Enable;
			RowView["NumberIndex"] = configuration.NumberIndex;
			// A null SMS text is stored as an empty string.
			RowView["Text"] = configuration.SmsText ?? string.Empty;
		}

		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The delegate is copied first, so the null check and the call see the same delegate.
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
