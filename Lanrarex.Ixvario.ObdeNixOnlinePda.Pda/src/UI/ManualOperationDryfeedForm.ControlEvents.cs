/*
 * Turns edits on the manual dryfeed form into equipment-status requests. Each handler maps its
 * sender control to a PdaManualOperationChanged key and an integer value, then decides whether the
 * value differs from the cached status. If it does, the handler records the pending change in
 * currentlyChangingManualEquipmentStatusHT and calls ManualEquipmentStatusChange synchronously on
 * the PdaController_BW singleton. On failure, it removes the pending entry, puts the control back
 * to the value held in manualEquipmentStatusOnServer (or a default when that holds no entry) and
 * shows a translated message. The remaining handlers limit text input to 0–100, toggle the
 * on-screen keyboard with text-box focus, swallow keys on read-only check boxes and move two
 * status icons when the tab changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    /// <summary>
    /// This form shows the PDAs ManualOperationEquipmentStatus.
    /// </summary>
    public partial class ManualOperationDryfeedForm : SuperForm
    {
        #region General methods

        private delegate void invokeSetData();

        #endregion General methods
        #region events

        #region NumericUpDown: value changed

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // The controller is notified first, so the action is reported even when nothing ends
            // up being sent.
            PdaController_BW.Instance.UserActionPerformed();

            NumericUpDown nud = (NumericUpDown)sender;
            int val = (int)nud.Value;
            // If the sender matches none of the listed up-downs, the key stays at the enum's zero
            // value and the rest of the handler runs with it.
            PdaManualOperationChanged pdaMO = 0;
            if (nud == nudComponentId)
            {
                pdaMO = PdaManualOperationChanged.Component_ManuallyControlled;
            }
            else if (nud == nudFeedhopperDeliveryPlantId)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_LevelId;
            }
            else if (nud == nudFeedhopperId)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_Id;
            }
            else if (nud == nudMixsiloDeliveryPlantId)
            {
                pdaMO = PdaManualOperationChanged.Mixsilo_LevelId;
            }
            else if (nud == nudMixsiloId)
            {
                pdaMO = PdaManualOperationChanged.Mixsilo_Id;
            }
            else if (nud == nudOutletId)
            {
                pdaMO = PdaManualOperationChanged.Outlet_Id;
            }
            else if (nud == nudPenId)
            {
                pdaMO = PdaManualOperationChanged.Pen_ManuallyControlled;
            }
            else if (nud == nudSectionId)
            {
                pdaMO = PdaManualOperationChanged.Section_Id;
            }
            else if (nud == nudSectionsiloId)
            {
                pdaMO = PdaManualOperationChanged.Sectionsilo_Id;
            }



            // When the scale-one cache has an entry for the key, the value is sent only if it
            // differs. Without an entry, only values above 1 are sent, so 1 acts as the default:
            // for example, val 1 sends nothing while val 3 sends a request.
            bool update = false;
            if (scaleOneManualEquipmentStatusHT.ContainsKey(pdaMO))
            {
                if (((ManualEquipmentStatus)scaleOneManualEquipmentStatusHT[pdaMO]).Status != val)
                {
                    update = true;
                }
            }
            else if (val > 1)
            {
                update = true;
            }

            if (update)
            {

                // The flag is true only for the duration of the synchronous controller call and is
                // cleared on both outcomes.
                updatingEquipmentStatus = true;
                ManualEquipmentStatus ms = new ManualEquipmentStatus(val, pdaMO, scaleId);
                // The pending change is stored under its key before the call, replacing any
                // earlier pending change for the same key; access is locked on the collection's
                // SyncRoot.
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[ms.PdaManualOperationChanged] = ms;
                }
                Result res = PdaController_BW.Instance.ManualEquipmentStatusChange(ms);
                if (res == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    // This assigns the value that was just sent, so it equals the current Value
                    // and ValueChanged is not raised again.
                    nud.Value = (decimal)ms.Status;
                }
                else
                {
                    // Reverts to the server's status, or to 1 when the server has none. Assigning
                    // a different Value raises ValueChanged again, so this handler re-runs with
                    // the reverted value and applies the same update check.
                    updatingEquipmentStatus = false;
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(ms.PdaManualOperationChanged);
                    }
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaMO))
                    {
                        nud.Value = 1;
                    }
                    else
                    {
                        nud.Value = (decimal)((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status;
                    }
                    manualOperationFailed(res);
                }
            }
        }


        #endregion NumericUpDown: value changed        
        #region Combobox: SelectedIndexChanged

        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            ComboBox cb = (ComboBox)sender;
            PdaManualOperationChanged pdaMO = 0;
            // SelectedIndex is -1 when nothing is selected. With no cached entry, -1 and 0 send
            // nothing; with a cached entry, any differing index, including -1, is sent.
            int val = cb.SelectedIndex;
            if (cb == cbDigitalMixerSpeed)
            {
                pdaMO = PdaManualOperationChanged.Mixsilo_Speed;
            }
            else if (cb == cbPrimarySecondary)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_PrimarySecondary;
            }
            else if (cb == cbSectionDirection)
            {
                pdaMO = PdaManualOperationChanged.Section_Direction;
            }
            else if (cb == cbTwoWayDistributor)
            {
                pdaMO = PdaManualOperationChanged.Sectionsilo_ArmDirection;
            }
            else if (cb == cbValveState)
            {
                pdaMO = PdaManualOperationChanged.Pen_ValveState;
            }

            #region update

            bool update = false;
            if (scaleOneManualEquipmentStatusHT.ContainsKey(pdaMO))
            {
                if (((ManualEquipmentStatus)scaleOneManualEquipmentStatusHT[pdaMO]).Status != val)
                {
                    update = true;
                }
            }
            else if (val > 0)
            {
                update = true;
            }

            if (update)
            {
                updatingEquipmentStatus = true;
                ManualEquipmentStatus ms = new ManualEquipmentStatus(val, pdaMO, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[ms.PdaManualOperationChanged] = ms;
                }
                Result res = PdaController_BW.Instance.ManualEquipmentStatusChange(ms);
                if (res == Result.Success)
                {
                    // Unlike the other handlers, a success leaves the combo box as the user set it
                    // without reassigning it.
                    updatingEquipmentStatus = false;
                }
                else
                {
                    updatingEquipmentStatus = false;
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(ms.PdaManualOperationChanged);
                    }
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaMO))
                    {
                        cb.SelectedIndex = 0;
                    }
                    else
                    {
                        // The stored status is used directly as an item index, so it must lie
                        // within the list's range; setting a different index raises
                        // SelectedIndexChanged again.
                        cb.SelectedIndex = ((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status;
                    }
                    manualOperationFailed(res);
                }
            }

            #endregion

        }

        #endregion Combobox: SelectedIndexChanged

        #region CheckBox: Click

        private void chb_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged pdaMO = 0;
            // A checked box gives 1 and an unchecked box gives 0; with no cached entry, only 1 is
            // sent.
            int val = Convert.ToInt32(chb.Checked);
            if (chb == chbCofunctioningEquipment)
            {
                pdaMO = PdaManualOperationChanged.Component_Collective;
            }
            else if (chb == chbIntake)
            {
                pdaMO = PdaManualOperationChanged.Component_Intake;
            }
            else if (chb == chbOpenMixerOutlet)
            {
                pdaMO = PdaManualOperationChanged.Mixsilo_OutletOpen;
            }
            else if (chb == chbOpenOutlet)
            {
                pdaMO = PdaManualOperationChanged.Outlet_Open;
            }
            else if (chb == chbOpenReturnOutlet)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_OutletOpen;
            }
            else if (chb == chbPreperation)
            {
                pdaMO = PdaManualOperationChanged.Component_Preperation;
            }
            else if (chb == chbStartFeedhopper)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_ToMixsiloSpeedConveyor;
            }
            else if (chb == chbStartSectionsiloFeedhopper)
            {
                pdaMO = PdaManualOperationChanged.Sectionsilo_ToMixsilo;
            }
            bool update = false;
            if (scaleOneManualEquipmentStatusHT.ContainsKey(pdaMO))
            {
                if (((ManualEquipmentStatus)scaleOneManualEquipmentStatusHT[pdaMO]).Status != val)
                {
                    update = true;
                }
            }
            else if (val > 0)
            {
                update = true;
            }

            if (update)
            {
                updatingEquipmentStatus = true;
                ManualEquipmentStatus ms = new ManualEquipmentStatus(val, pdaMO, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[ms.PdaManualOperationChanged] = ms;
                }
                Result res = PdaController_BW.Instance.ManualEquipmentStatusChange(ms);
                if (res == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    // Assigning Checked in code does not raise Click, so neither this line nor the
                    // revert below re-enters the handler.
                    chb.Checked = Convert.ToBoolean(ms.Status);
                }
                else
                {
                    updatingEquipmentStatus = false;
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(ms.PdaManualOperationChanged);
                    }
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaMO))
                    {
                        chb.Checked = false;
                    }
                    else
                    {
                        chb.Checked = Convert.ToBoolean(((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status);
                    }

                    manualOperationFailed(res);
                }
            }

        }

        #endregion CheckBox: Click
        #region TextBox: LostFocus

        private void txtfield_LostFocus(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int val = 0;
            // Trimmed text is parsed, so "007" becomes 7 and the field is rewritten as "7", while
            // an empty field becomes 0. Convert.ToInt32 throws on non-numeric text;
            // txtfield_KeyPress admits only digits and backspace.
            if (txt.Text.Trim().Length > 0)
            {
                val = Convert.ToInt32(txt.Text.Trim());
                txt.Text = val.ToString();
            }
            else
            {
                txt.Text = "0";
            }
            // Void stays as the key for any text box other than the two listed.
            PdaManualOperationChanged pdaMO = PdaManualOperationChanged.Void;

            if (txt == txtAnalogFeedhopperSpeed)
            {
                pdaMO = PdaManualOperationChanged.Feedhopper_ToMixsiloSpeed;
            }
            else if (txt == txtTroughSensorStatus)
            {
                pdaMO = PdaManualOperationChanged.Pen_RemainingCapacity;
            }

            #region update

            bool update = false;

            // Unlike the other handlers, this check uses the server map under hashtableLock. A 0
            // is sent only when the server has a different status for the key. A positive value is
            // sent when the server has no entry or a different one: for example, server 40 and
            // typed 40 sends nothing, and typed 0 with no server entry sends nothing. Negative
            // values are never sent.
            lock (hashtableLock)
            {
                if (val == 0)
                {
                    if (manualEquipmentStatusOnServer.ContainsKey(pdaMO) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status != val)
                    {
                        update = true;
                    }
                }
                else if (val > 0)
                {
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaMO) || (manualEquipmentStatusOnServer.ContainsKey(pdaMO) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status != val))
                    {
                        update = true;
                    }
                }
            }


            if (update)
            {
                updatingEquipmentStatus = true;
                ManualEquipmentStatus ms = new ManualEquipmentStatus(val, pdaMO, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[ms.PdaManualOperationChanged] = ms;
                }
                Result res = PdaController_BW.Instance.ManualEquipmentStatusChange(ms);
                if (res == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    txt.Text = ms.Status.ToString();
                }
                else
                {
                    updatingEquipmentStatus = false;
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(ms.PdaManualOperationChanged);
                    }
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaMO))
                    {
                        txt.Text = "0";
                    }
                    else
                    {
                        txt.Text = ((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaMO]).Status.ToString();
                    }
                    manualOperationFailed(res);
                }
            }

            #endregion

            // Turns the keyboard off again, pairing with txtfield_GotFocus, which turns it on.
            keyboard.Enabled = false;
        }
        /// <summary>
        /// Three specific failure results each get their own translated text, and any other result
        /// gets the generic "OperationFailed" text; the caption is the "OperationFailed"
        /// translation in all four cases.
        /// </summary>
        private void manualOperationFailed(Result manualOperationResult)
        {
            if (manualOperationResult == Result.Failed_NotAuthorized)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.Failed_NotAuthorized.ToString()),
                    translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else if (manualOperationResult == Result.Failed_InvalidArguments)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.Failed_InvalidArguments.ToString()),
                    translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else if (manualOperationResult == Result.Failed_UnknownResult)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.Failed_UnknownResult.ToString()),
                    translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", "OperationFailed"),
                    translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }

        }

        private string getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged pdaManualOperationChanged, int deliveryPlantId, int levelId)
        {
            // The enum concatenates as its name, so Feedhopper_LevelId with plant 3 and level 2
            // gives "Feedhopper_LevelId:3:2".
            return pdaManualOperationChanged + ":" + deliveryPlantId + ":" + levelId;
        }

        #endregion TextBox: LostFocus
        #region GotFocus

        private void txtfield_GotFocus(object sender, EventArgs e)
        {
            keyboard.Enabled = true;
        }

        #endregion GotFocus
        #region Textbox KeyPress

        private void txtfield_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            TextBox txt = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                // Enter moves focus to the form, which raises LostFocus on the text box and so
                // submits the value; the key is marked handled so no character is inserted.
                this.Focus();
                e.Handled = true;
            }
            else if (e.KeyChar == 8)
            {
                // Backspace (8) is passed through unchecked, so deleting digits is always allowed.
                e.Handled = false;
            }
            else if (e.KeyChar == '0' ||
                e.KeyChar == '1' ||
                e.KeyChar == '2' ||
                e.KeyChar == '3' ||
                e.KeyChar == '4' ||
                e.KeyChar == '5' ||
                e.KeyChar == '6' ||
                e.KeyChar == '7' ||
                e.KeyChar == '8' ||
                e.KeyChar == '9')
            {
                // The digit is checked in the text it gives at the caret, in place of any
                // selection, e.g. "10" plus '0' gives 100 and is allowed, "10" plus '1' gives 101
                // and is rejected. A digit that would leave the field at 0 while it already holds
                // text is refused, which blocks "00".
                string temp = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength).Insert(txt.SelectionStart, e.KeyChar.ToString()).Trim();
                int val = Convert.ToInt32(temp);
                if (val <= 100 && val >= 0)
                {
                    if (val == 0 && txt.Text.Trim().Length > 0)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Every other character, including '-', '.' and spaces, is swallowed, so only
                // non-negative whole numbers can be typed.
                e.Handled = true;
            }
        }

        #endregion Textbox KeyPress
        #region ReadOnlyCheckboxKeyDown

        /// <summary>
        /// kann nicht angeklick oder verwendet werden
        /// </summary>
        private void readOnlyCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking every key-down as handled keeps keyboard input on these check boxes from
            // reaching the control.
            e.Handled = true;
        }

        #endregion ReadOnlyCheckboxKeyDown
        #region TabControlDryfeed SelectedIndexChanged

        private void TabControlDryfeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            // The delivery-plants page puts the network-status and alarm icons at y 415, and every
            // other page at y 455; their x positions, 445 and 407, stay the same.
            if (TabControlDryfeed.TabPages[TabControlDryfeed.SelectedIndex] == tbDeliveryPlants)
            {
                pbNetworkStatus.Location = new System.Drawing.Point(445, 415);
                pbAlarm.Location = new System.Drawing.Point(407, 415);
            }
            else
            {
                pbNetworkStatus.Location = new System.Drawing.Point(445, 455);
                pbAlarm.Location = new System.Drawing.Point(407, 455);
            }

        }

        #endregion
        #endregion events

    }
}
