/*
 * Declares the controls and state for a Windows CE form used for manual operation of dryfeed
 * equipment, as one part of a partial class derived from SuperForm. The controls sit in regions by
 * equipment area: feedhopper, return outlet, mix silo, section silo, section, valve/outlet, scale
 * and components. Two delivery-plant tab pages repeat the same grid of check boxes for ten levels.
 * Five ArrayList fields start empty and a flag starts false. Dispose releases the component
 * container before handing over to the base form.
 */
using System.Collections;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Threading;


namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	public partial class ManualOperationDryfeedForm : SuperForm
	{
		#region Forms controls
		/// <summary>
		/// Container for components that need disposal; Dispose below releases it only when it is
		/// not null.
		/// </summary>
		private System.ComponentModel.IContainer 
			components;
		/// <summary>
		/// Tab pages for the main equipment areas, each a separate page of the form's tab layout.
		/// </summary>
		private System.Windows.Forms.TabPage tpComponent;
		private System.Windows.Forms.TabPage tpScale;
		private System.Windows.Forms.TabPage tpValveOutlet;
		private System.Windows.Forms.TabPage tpSection;
		private System.Windows.Forms.TabPage tpMixsilo;
		/// <summary>
		/// Panels that group related controls so they can be positioned or shown as a unit.
		/// </summary>
		private System.Windows.Forms.Panel panelReturnOutlet;
		private System.Windows.Forms.Panel panelFeedhopper;
		/// <summary>
		/// A TextBox rather than a NumericUpDown, so entry is free text and is not limited to a
		/// numeric range by the control itself.
		/// </summary>
		private System.Windows.Forms.TextBox txtAnalogFeedhopperSpeed;
		private System.Windows.Forms.ComboBox cbPrimarySecondary;
		/// <summary>
		/// NumericUpDown controls hold the feedhopper and delivery plant ids as Decimal values
		/// within the control's Minimum and Maximum.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudFeedhopperDeliveryPlantId;
		private System.Windows.Forms.NumericUpDown nudFeedhopperId;
		private System.Windows.Forms.Label lblFeedhopperId;
		private System.Windows.Forms.CheckBox chbStartFeedhopper;
		private System.Windows.Forms.Label lblDeliveryplantId;
		private System.Windows.Forms.Label lblAnalogSpeed;
		private System.Windows.Forms.Label lblPrimarySecondary;

		/// <summary>
		/// A TabPage despite its tb prefix, which the other page fields (tp...) do not use.
		/// </summary>
		private System.Windows.Forms.TabPage tbDeliveryPlants;
		/// <summary>
		/// Nested tab control declared alongside one page per delivery plant, tpDeliveryPlant1 and
		/// tpDeliveryPlant2.
		/// </summary>
		private System.Windows.Forms.TabControl tcDeliveryPlants;
		private System.Windows.Forms.TabPage tpDeliveryPlant1;
		/// <summary>
		/// Header panel with four labels: level id, power line, level outlet and return outlet,
		/// matching the three check boxes in each level panel.
		/// </summary>
		private System.Windows.Forms.Panel panelDP1Labels;
		private System.Windows.Forms.Label lblPD1LevelId;
		private System.Windows.Forms.Label lblDP1Powerline;
		private System.Windows.Forms.Label lblDP1LevelOutlet;
		private System.Windows.Forms.Label lblDP1ReturnOutlet;
		/// <summary>
		/// Each panelDP1Ln holds one label and three check boxes (power line, level outlet, return
		/// outlet) for level n. The ten levels are declared in the order 9,7,5,3,1,10,8,6,4,2, and
		/// field order does not affect behaviour.
		/// </summary>
		private System.Windows.Forms.Panel panelDP1L9;
		/// <summary>
		/// The generic labelNN numbers do not follow the level numbers; for example label6 belongs
		/// to level 9 and label10 to level 1.
		/// </summary>
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L9;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L9;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L9;
		private System.Windows.Forms.Panel panelDP1L7;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L7;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L7;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L7;
		private System.Windows.Forms.Panel panelDP1L5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L5;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L5;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L5;
		private System.Windows.Forms.Panel panelDP1L3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L3;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L3;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L3;
		private System.Windows.Forms.Panel panelDP1L1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L1;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L1;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L1;
		private System.Windows.Forms.Panel panelDP1L10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L10;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L10;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L10;
		private System.Windows.Forms.Panel panelDP1L8;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L8;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L8;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L8;
		private System.Windows.Forms.Panel panelDP1L6;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L6;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L6;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L6;
		private System.Windows.Forms.Panel panelDP1L4;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L4;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L4;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L4;
		private System.Windows.Forms.Panel panelDP1L2;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.CheckBox chbPowerLineDP1L2;
		private System.Windows.Forms.CheckBox chbLevelOutletDP1L2;
		private System.Windows.Forms.CheckBox chbReturnOutletDP1L2;
		/// <summary>
		/// Second delivery plant page, repeating the first page's layout: a header panel plus ten
		/// level panels with the same three check boxes each.
		/// </summary>
		private System.Windows.Forms.TabPage tpDeliveryPlant2;
		private System.Windows.Forms.Panel panelDP2Labels;
		private System.Windows.Forms.Label lblDP2LevelId;
		private System.Windows.Forms.Label lblDP2Powerline;
		private System.Windows.Forms.Label lblDP2LevelOutlet;
		private System.Windows.Forms.Label lblDP2ReturnOutlet;
		/// <summary>
		/// Same declaration order of levels as the first plant: 9,7,5,3,1,10,8,6,4,2.
		/// </summary>
		private System.Windows.Forms.Panel panelDP2L9;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L9;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L9;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L9;
		private System.Windows.Forms.Panel panelDP2L7;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L7;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L7;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L7;
		private System.Windows.Forms.Panel panelDP2L5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L5;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L5;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L5;
		private System.Windows.Forms.Panel panelDP2L3;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L3;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L3;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L3;
		private System.Windows.Forms.Panel panelDP2L1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L1;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L1;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L1;
		private System.Windows.Forms.Panel panelDP2L10;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L10;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L10;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L10;
		private System.Windows.Forms.Panel panelDP2L8;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L8;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L8;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L8;
		private System.Windows.Forms.Panel panelDP2L6;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L6;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L6;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L6;
		private System.Windows.Forms.Panel panelDP2L4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L4;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L4;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L4;
		private System.Windows.Forms.Panel panelDP2L2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox chbPowerLineDP2L2;
		private System.Windows.Forms.CheckBox chbLevelOutletDP2L2;
		private System.Windows.Forms.CheckBox chbReturnOutletDP2L2;
		#endregion

		#region Feedhopper
		/// <summary>
		/// Top-level tab control; unlike the other fields its name is in PascalCase.
		/// </summary>
		private System.Windows.Forms.TabControl TabControlDryfeed;
		private System.Windows.Forms.ComboBox cbDigitalMixerSpeed;
		private System.Windows.Forms.Label lblDigitalMixerSpeed;
		private System.Windows.Forms.Label lblTwoWayDistributor;
		private System.Windows.Forms.ComboBox cbTwoWayDistributor;
		#endregion

		#region ReturnOutlet
		/// <summary>
		/// Two check boxes named as outlet states (closed, open) and two named as open actions for
		/// the return outlet and the mixer outlet.
		/// </summary>
		private System.Windows.Forms.CheckBox chbReturnOutletIsClosed;
		private System.Windows.Forms.CheckBox chbReturnOutletIsOpen;
		private System.Windows.Forms.CheckBox chbOpenReturnOutlet;
		private System.Windows.Forms.CheckBox chbOpenMixerOutlet;
		#endregion

		#region Mixsilo
		/// <summary>
		/// Mix silo and its delivery plant are chosen by separate numeric ids, in the same way as
		/// on the feedhopper panel.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudMixsiloDeliveryPlantId;
		private System.Windows.Forms.NumericUpDown nudMixsiloId;
		private System.Windows.Forms.Label lblMixsiloId;
		private System.Windows.Forms.Label lblDeliveryplantId2;
		#endregion

		#region Sectionsilo
		/// <summary>
		/// Panels for the section and section silo controls; the section silo has its own id and
		/// start check box.
		/// </summary>
		private System.Windows.Forms.Panel panelSection;
		private System.Windows.Forms.Panel panelSectionsilo;
		private System.Windows.Forms.Label lblSectionsiloId;
		private System.Windows.Forms.CheckBox chbStartSectionsiloFeedhopper;
		private System.Windows.Forms.NumericUpDown nudSectionsiloId;
		#endregion

		#region Section
		private System.Windows.Forms.Label lblSectionId;
		private System.Windows.Forms.Label lblDirection;
		/// <summary>
		/// Direction is picked from a combo box, while the forward and backward full sensors are
		/// shown as separate check boxes.
		/// </summary>
		private System.Windows.Forms.ComboBox cbSectionDirection;
		private System.Windows.Forms.NumericUpDown nudSectionId;
		private System.Windows.Forms.CheckBox chbSectionBackwardFullSensorActive;
		private System.Windows.Forms.CheckBox chbSectionForwardFullSensorActive;
		#endregion

		#region Valve/Outlet
		/// <summary>
		/// panel1 and panel2 group the valve controls (pen id, valve state, trough sensor status)
		/// and the outlet controls (outlet id, open/closed states, open action).
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblTroughSensorStatus;
		private System.Windows.Forms.Label lblValveState;
		private System.Windows.Forms.Label lblPenId;
		/// <summary>
		/// Trough sensor status is shown in a TextBox, not a check box, so it can carry text rather
		/// than only on/off.
		/// </summary>
		private System.Windows.Forms.TextBox txtTroughSensorStatus;
		private System.Windows.Forms.NumericUpDown nudPenId;
		private System.Windows.Forms.ComboBox cbValveState;

		private System.Windows.Forms.Label lblOutletId;
		private System.Windows.Forms.NumericUpDown nudOutletId;
		private System.Windows.Forms.CheckBox chbOutletIsClosed;
		private System.Windows.Forms.CheckBox chbOutletIsOpen;
		private System.Windows.Forms.CheckBox chbOpenOutlet;
		#endregion

		/// <summary>
		/// The device's soft input panel from Microsoft.WindowsCE.Forms, used for on-screen text
		/// entry.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel keyboard;
		#region Scale
		/// <summary>
		/// The scale region declares just this one panel.
		/// </summary>
		private System.Windows.Forms.Panel panelScale;		
		#endregion
		/// <summary>
		/// Two-way distributor positions and buffer container empty states sit outside any region,
		/// each as a separate check box.
		/// </summary>
		private System.Windows.Forms.CheckBox chbTwoWayDistributorPositionTwo;
		private System.Windows.Forms.CheckBox chbTwoWayDistributorPositionOne;
		private System.Windows.Forms.CheckBox chbBufferContainerOneEmpty;
		private System.Windows.Forms.CheckBox chbBufferContainerTwoEmpty;

		/// <summary>
		/// Thread reference held by the form; it is null until assigned.
		/// </summary>
		private System.Threading.Thread keepAliveThread;
		#region Components
		/// <summary>
		/// Component id plus three check boxes for intake, preparation and co-functioning
		/// equipment.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.NumericUpDown nudComponentId;
		private System.Windows.Forms.Label lblComponentId;
		private System.Windows.Forms.CheckBox chbIntake;
		private System.Windows.Forms.CheckBox chbPreperation;
		private System.Windows.Forms.CheckBox chbCofunctioningEquipment;
		#endregion

		/// <summary>
		/// Each list is created empty when the form object is built, so it is never null unless
		/// reassigned; the fields are not readonly.
		/// </summary>
		private System.Collections.ArrayList primarySecondaryAL = new ArrayList();
		private System.Collections.ArrayList sectionDirectionAL = new ArrayList();
		private System.Collections.ArrayList valveStateAL = new ArrayList();
		private System.Collections.ArrayList digitalMixerSpeedAL = new ArrayList();
		private System.Collections.ArrayList twoWayDistributorAL = new ArrayList();

		/// <summary>
		/// Defaults to false when the form is created.
		/// </summary>
		private bool updatingEquipmentStatus;

		/// <summary>
		/// Standard dispose pattern: disposing is true on an explicit Dispose call and false on the
		/// finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, because on the
			// finalizer path they may already have been finalized.
			if( disposing )
			{
				// components stays null unless assigned, so without this check Dispose would throw
				// a NullReferenceException.
				if( components != null )
					components.Dispose();
			}

			// Runs on both paths, after the form's own components, so the base form's cleanup
			// always happens.
			base.Dispose( disposing );
		}
	}
}
