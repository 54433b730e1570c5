/*
 * Event arguments that can carry an operation message, an alarm, a set point, two clock values and
 * an operation mode. Members that were never set keep their defaults (null, -1 or
 * DateTime.MinValue), so a handler can tell which parts of the event are filled.
 */
using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	[Serializable]
	public class PdaEventObject : EventArgs
	{
		public PdaEventObject()
		{}
		private string operationMessage = null;
		private Alarm alarm = null;
		/// <summary>
		/// Starts at -1 rather than 0, so an unset set point differs from a set point of 0.
		/// </summary>
		private int setPoint = -1;
		/// <summary>
		/// An unset clock or program clock reads as DateTime.MinValue.
		/// </summary>
		private DateTime clock;
		private DateTime programClock;
		private OperationMode operationMode;

		public string OperationMessage {
			get { return this.operationMessage; }
			set { this.operationMessage = value; }
		}

		public Alarm Alarm {
			get { return this.alarm; }
			set { this.alarm = value; }
		}

		public int SetPoint {
			get { return this.setPoint; }
			set { this.setPoint = value; }
		}

		public DateTime Clock {
			get { return this.clock; }
			set { this.clock = value; }
		}

		public DateTime ProgramClock {
			get { return this.programClock; }
			set { this.programClock = value; }
		}

		public OperationMode OperationMode {
			get { return this.operationMode; }
			set { this.operationMode = value; }
		}
	}
}
