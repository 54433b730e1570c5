/*
 * Describes one process controller on a farm: its id, name, farm, scale count, type and an untyped
 * list of user data. The parameterized constructor assigns the scalar values through properties
 * that do no checks. It keeps the caller's list reference as it is.
 */
using System;
using System.Collections;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	[Serializable]
	public class ProcessController
	{
		// default contructor is public to be public accessible from the reflection information about the object
		public ProcessController()
		{			
		}
		/// <summary>
		/// Passing null for userDataAL replaces the empty list from the field initializer, so
		/// UserDataAL can then read as null.
		/// </summary>
		public ProcessController(int processControllerId, string processControllerName, int farmId, int noOfScales, ProcessControllerType processControllerType, 
			ArrayList userDataAL) {
			this.ProcessControllerId = processControllerId;
			this.ProcessControllerName = processControllerName;
			this.FarmId = farmId;
			this.NoOfScales = noOfScales;
			this.ProcessControllerType = processControllerType;
			this.userDataAL = userDataAL;
		}

		private int processControllerId;
		/// <summary>
		/// These defaults give a parameterless instance an empty name, zero scales, type Default
		/// and an empty list instead of nulls.
		/// </summary>
		private string processControllerName = "";
		private int farmId;
		private int noOfScales = 0;
		private ProcessControllerType processControllerType = ProcessControllerType.Default;
		private ArrayList userDataAL = new ArrayList();

		// Properties

		public int ProcessControllerId {
			get { return this.processControllerId; }
			set { this.processControllerId = value; }
		}

		public string ProcessControllerName {
			get { return this.processControllerName; }
			set { this.processControllerName = value; }
		}

		public int FarmId {
			get { return this.farmId; }
			set { this.farmId = value; }
		}

		public int NoOfScales {
			get { return this.noOfScales; }
			set { this.noOfScales = value; }
		}

		public ProcessControllerType ProcessControllerType {
			get { return this.processControllerType; }
			set { this.processControllerType = value; }
		}

		/// <summary>
		/// The setter swaps in the given list reference and does not copy its elements.
		/// </summary>
		public ArrayList UserDataAL {
			get { return this.userDataAL;}
			set { this.userDataAL = value;}
		}
	}
}
