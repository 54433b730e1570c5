/*
 * Holds one alarm raised on a process controller: its id, status, type, text and the id of the
 * controller it belongs to. It is a serializable value holder, and neither the constructor nor the
 * setters check any value.
 */
using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	[Serializable]
	public class Alarm
	{	
		private int id;
		private AlarmStatus alarmStatus;
		private string alarmText;
		private AlarmType alarmType;
		private int processControllerId;

		/// <summary>
		/// Copies each argument into its field unchanged, so alarmText may be null.
		/// </summary>
		public Alarm (int id, AlarmStatus alarmStatus, string alarmText, 
      AlarmType alarmType, int processControllerId) {
			this.id = id; 
			this.alarmStatus = alarmStatus;
			this.alarmText = alarmText;
			this.alarmType = alarmType;
			this.processControllerId = processControllerId;
		}

		/// <summary>
		/// Leaves every field at its default: id 0, status Active and type HardAlarm (both enum
		/// members with value 0), and text null.
		/// </summary>
		public Alarm()
		{}

		// Properties

		public int Id {
			get { return this.id; }
			set { this.id = value; }
		}

		public AlarmStatus AlarmStatus {
			get { return this.alarmStatus; }
			set { this.alarmStatus = value; }
		}

		public string AlarmText {
			get { return this.alarmText; }
			set { this.alarmText = value; }
		}

		public int ProcessControllerId {
			get { return this.processControllerId; }
			set { this.processControllerId = value; }
		}

		public AlarmType AlarmType {
			get { return this.alarmType; }
			set { this.alarmType = value; }
		}
	}
}
