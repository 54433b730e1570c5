/*
 * Handles the dry-feed manual-operation form's background events and the per-level checkbox clicks
 * for two delivery plants on scale 1. Network-status and hard-alarm events start one background
 * keep-alive thread, held in keepAliveThread. That thread pings the process controller every
 * second while the service watcher reports manual mode, and clears the field when it ends.
 * Equipment-list events rebuild the scale-1 status table under hashtableLock and then run setData
 * through Invoke. Each click handler maps its checkbox to a level and compares the wanted value
 * with manualEquipmentStatusOnServer. If they differ, it records the request in
 * currentlyChangingManualEquipmentStatusHT, sends it synchronously, and rolls back both the
 * checkbox and the pending entry on failure.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using AlarmStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.AlarmStatus;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    public partial class ManualOperationDryfeedForm : SuperForm
    {
        /// <summary>
        /// Runs on every network-status change. It always refreshes the network icon, and in manual
        /// mode it also starts the keep-alive thread unless keepAliveThread already holds one.
        /// </summary>
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        {
            setNetworkStatusIcon(eventArgs.NewNetworkStatus);

            // The keep-alive loop checks for manual mode before its first pass, so a thread
            // started in any other mode would end at once.
            if (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual)
            {
                // The null check stops a second thread from starting while one is held. The thread
                // sets the field back to null when its loop ends, so a later event can start a new
                // one.
                if (keepAliveThread == null)
                {
                    keepAliveThread = new Thread(new ThreadStart(sendKeepAliveToProcessController));
                    // A background thread does not keep the process running once the foreground
                    // threads have ended.
                    keepAliveThread.IsBackground = true;
                    // The thread is registered with the controller before Start.
                    // sendKeepAliveToProcessController pairs this with ThreadDone when its loop
                    // finishes.
                    PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                    keepAliveThread.Start();
                }
            }
        }

        /// <summary>
        /// Maps the service watcher's current alarm to the status icon: null means no alarm, and
        /// soft and hard alarms each get their own icon. Any other alarm type leaves the icon as it
        /// was.
        /// </summary>
        private void Instance_AlarmChangedEventHandler(Object sender, EventArgs e)
        {
            Alarm alarm = ServiceWatcher_BC.Instance.Alarm;
            if (alarm == null)
            {
                setAlarmStatusIcon(AlarmStatus.None);
            }
            else
            {
                if (alarm.AlarmType == AlarmType.SoftAlarm)
                {
                    setAlarmStatusIcon(AlarmStatus.SoftAlarm);
                }
                else if (alarm.AlarmType == AlarmType.HardAlarm)
                {
                    setAlarmStatusIcon(AlarmStatus.HardAlarm);
                    // Unlike the network handler, a hard alarm starts the keep-alive thread
                    // without checking the operation mode. Outside manual mode that thread's loop
                    // ends immediately and clears the field again.
                    if (keepAliveThread == null)
                    {
                        keepAliveThread = new Thread(new ThreadStart(sendKeepAliveToProcessController));
                        keepAliveThread.IsBackground = true;
                        PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                        keepAliveThread.Start();
                    }
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the scale-1 equipment status table from the list carried by the event, then
        /// refreshes the form's controls through setData.
        /// </summary>
        private void Instance_ManualOperationEquipmentListChangedEventHandler(object sender, ManualOperationEquipmentListChangedEventArgs e)
        {
            // The table reference is swapped for a new, empty Hashtable under hashtableLock, so no
            // entry from an earlier list survives. The table is filled after the lock has been
            // released.
            lock (hashtableLock)
            {
                scaleOneManualEquipmentStatusHT = new Hashtable();
            }

            foreach (ManualEquipmentStatus manEquipment in e.ManualOperationEquipementAL)
            {
                int scaleIndex = manEquipment.ScaleId;

                // Only scale 1 entries are kept and entries for other scales are dropped. This
                // matches the click handlers, which always send scaleId 1.
                if (scaleIndex == 1)
                {
                    // The three per-level equipment types are keyed by type, delivery plant and
                    // level. For example, PowerLine for plant 1 level 3 and for plant 2 level 3
                    // land under separate keys. A later entry with the same key overwrites an
                    // earlier one.
                    if (manEquipment.PdaManualOperationChanged == PdaManualOperationChanged.PowerLine ||
                        manEquipment.PdaManualOperationChanged == PdaManualOperationChanged.LevelOutlet ||
                        manEquipment.PdaManualOperationChanged == PdaManualOperationChanged.ReturnLineOutlet)
                    {
                        scaleOneManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, manEquipment.DeliveryPlantId, manEquipment.LevelId)] = manEquipment;
                    }
                    else
                    {
                        // Any other equipment type is keyed by its enum value alone, so only the
                        // last entry of each such type is kept, whatever its plant or level.
                        scaleOneManualEquipmentStatusHT[manEquipment.PdaManualOperationChanged] = manEquipment;
                    }
                }
            }
            // Invoke runs setData on the thread that owns the form's handle and waits for it to
            // return, so the controls are only touched from that thread.
            this.Invoke(new invokeSetData(setData));
        }

        /// <summary>
        /// This method is for threading, send keep alive packet to server 
        /// </summary>
        private void sendKeepAliveToProcessController()
        {
            // Each pass sleeps one second before sending, so the first keep-alive goes out about a
            // second after the thread starts. The mode is rechecked only between passes, so one
            // more keep-alive can follow a switch out of manual mode.
            while (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual)
            {
                try
                {
                    Thread.Sleep(1000);
                    PdaController_BW.Instance.ManualOperationKeepAlive();
                }
                catch (ThreadAbortException)
                {
                    // An abort ends the loop instead of being retried like other errors.
                    break;
                }
                catch (Exception ex)
                {
                    // Any other failure is swallowed and followed by an extra one-second pause, so
                    // after an error the next attempt comes about two seconds later.
                    Thread.Sleep(1000);
                }
            }
            // Unregistering the thread and clearing the field lets the next network-status or
            // hard-alarm event start a fresh keep-alive thread.
            PdaController_BW.Instance.ThreadDone(keepAliveThread);
            keepAliveThread = null;
        }

        #region Power Line check box events

        /// <summary>
        /// Shared click handler for the ten power-line checkboxes of delivery plant 1; the sender
        /// tells which level was clicked.
        /// </summary>
        private void chbPowerLineDeliveryPlant1_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.PowerLine;
            // Convert.ToInt32 turns Checked into 1 when it is true and 0 when it is false. The
            // same number is compared with the server status and sent as the new status.
            int operatedValue = Convert.ToInt32(chb.Checked);
            int deliveryPlantId = 1;
            int scaleId = 1;
            int levelId = 0;

            // Maps the sender to levels 1 to 10. A checkbox not in this chain leaves levelId at 0,
            // and the lookup key is then built with level 0.
            if (chb == chbPowerLineDP1L1)
                levelId = 1;
            else if (chb == chbPowerLineDP1L2)
                levelId = 2;
            else if (chb == chbPowerLineDP1L3)
                levelId = 3;
            else if (chb == chbPowerLineDP1L4)
                levelId = 4;
            else if (chb == chbPowerLineDP1L5)
                levelId = 5;
            else if (chb == chbPowerLineDP1L6)
                levelId = 6;
            else if (chb == chbPowerLineDP1L7)
                levelId = 7;
            else if (chb == chbPowerLineDP1L8)
                levelId = 8;
            else if (chb == chbPowerLineDP1L9)
                levelId = 9;
            else if (chb == chbPowerLineDP1L10)
                levelId = 10;

            bool sendToServer = false;
            // hashtableLock guards manualEquipmentStatusOnServer while the last known server
            // status is read.
            lock (hashtableLock)
            {
                // A 0 request is sent only when the server table has an entry for this key with a
                // different status. With no entry, the equipment counts as already at 0 and
                // nothing is sent.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType,deliveryPlantId,levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    // A nonzero request is sent when the key is missing or its status differs.
                    // Example: an entry with status 0 and operatedValue 1 leads to a send, while
                    // status 1 with operatedValue 1 leads to none.
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                // updatingEquipmentStatus stays true while the blocking server call below runs and
                // is cleared once that call returns.
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                // The request is recorded as pending before the call, under the pending table's
                // own SyncRoot rather than hashtableLock. A repeat click on the same checkbox
                // overwrites the earlier pending entry.
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                // This runs on the UI thread inside the click event, so the form does not respond
                // until the controller answers.
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // On failure the pending entry is removed and the checkbox is set opposite to the
                // requested value. A 0 request leaves it checked and a nonzero request leaves it
                // unchecked.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message;
                        lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;

                    // The failure is reported only after the checkbox and the pending table have
                    // been reset.
                    manualOperationFailed(result);
                }
            }
        }
        /// <summary>
        /// Same flow as the plant 1 power-line handler, but for the ten plant 2 checkboxes. Here
        /// the key uses deliveryPlantId 2, while scaleId stays 1.
        /// </summary>
        private void chbPowerLineDeliveryPlant2_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.PowerLine;

            int operatedValue = Convert.ToInt32(chb.Checked);
            int scaleId = 1;
            int deliveryPlantId = 2;
            int levelId = 0;

            // Level lookup over the plant 2 power-line checkboxes; a sender that matches none
            // falls back to level 0.
            if (chb == chbPowerLineDP2L1)
                levelId = 1;
            else if (chb == chbPowerLineDP2L2)
                levelId = 2;
            else if (chb == chbPowerLineDP2L3)
                levelId = 3;
            else if (chb == chbPowerLineDP2L4)
                levelId = 4;
            else if (chb == chbPowerLineDP2L5)
                levelId = 5;
            else if (chb == chbPowerLineDP2L6)
                levelId = 6;
            else if (chb == chbPowerLineDP2L7)
                levelId = 7;
            else if (chb == chbPowerLineDP2L8)
                levelId = 8;
            else if (chb == chbPowerLineDP2L9)
                levelId = 9;
            else if (chb == chbPowerLineDP2L10)
                levelId = 10;

            bool sendToServer = false;
            lock (hashtableLock)
            {
                // A request to 0 needs an existing server entry that differs, for example status
                // 1. Status 0 or no entry sends nothing.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    // A request to 1 is sent when the server has no entry for this key or holds a
                    // different status.
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                // The pending entry is written before the request so the change is tracked while
                // the call is in flight.
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // On failure the pending entry is dropped and the checkbox goes back to the state
                // opposite the request, before the error is reported.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message
                   lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;
 
                    manualOperationFailed(result);
                }
            }
        }
        #endregion

        #region Level outlet check box events

        /// <summary>
        /// Click handler for the plant 1 level-outlet checkboxes. It follows the power-line
        /// pattern, but the equipment type LevelOutlet gives these checkboxes their own keys in
        /// every table.
        /// </summary>
        private void chbLevelOutletDeliveryPlant1_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.LevelOutlet;
            int operatedValue = Convert.ToInt32(chb.Checked);
            int deliveryPlantId = 1;
            int scaleId = 1;
            int levelId = 0;

            // Maps the plant 1 outlet checkbox to its level; an unknown sender keeps level 0.
            if (chb == chbLevelOutletDP1L1)
                levelId = 1;
            else if (chb == chbLevelOutletDP1L2)
                levelId = 2;
            else if (chb == chbLevelOutletDP1L3)
                levelId = 3;
            else if (chb == chbLevelOutletDP1L4)
                levelId = 4;
            else if (chb == chbLevelOutletDP1L5)
                levelId = 5;
            else if (chb == chbLevelOutletDP1L6)
                levelId = 6;
            else if (chb == chbLevelOutletDP1L7)
                levelId = 7;
            else if (chb == chbLevelOutletDP1L8)
                levelId = 8;
            else if (chb == chbLevelOutletDP1L9)
                levelId = 9;
            else if (chb == chbLevelOutletDP1L10)
                levelId = 10;

            bool sendToServer = false;
            lock (hashtableLock)
            {
                // Same send rule as the power-line handlers: a 0 request needs an existing,
                // differing server entry.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    // A nonzero request is also sent when the server table has no LevelOutlet
                    // entry for this plant and level.
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                // The flag is raised before the ManualEquipmentStatus is built and the pending
                // entry is written.
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                // Blocking call to the controller; its Result decides whether the pending entry
                // stays.
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // On failure the LevelOutlet pending entry is removed and the checkbox is flipped
                // back before the error is reported.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message
                        lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;

                    manualOperationFailed(result);
                }
            }
        }
        /// <summary>
        /// Level-outlet click handler for delivery plant 2. Keys combine LevelOutlet, plant 2 and
        /// the level found below.
        /// </summary>
        private void chbLevelOutletDeliveryPlant2_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.LevelOutlet;
            int operatedValue = Convert.ToInt32(chb.Checked);
            int deliveryPlantId = 2;
            int scaleId = 1;
            int levelId = 0;

            // Plant 2 outlet checkbox to level; no match leaves levelId at 0.
            if (chb == chbLevelOutletDP2L1)
                levelId = 1;
            else if (chb == chbLevelOutletDP2L2)
                levelId = 2;
            else if (chb == chbLevelOutletDP2L3)
                levelId = 3;
            else if (chb == chbLevelOutletDP2L4)
                levelId = 4;
            else if (chb == chbLevelOutletDP2L5)
                levelId = 5;
            else if (chb == chbLevelOutletDP2L6)
                levelId = 6;
            else if (chb == chbLevelOutletDP2L7)
                levelId = 7;
            else if (chb == chbLevelOutletDP2L8)
                levelId = 8;
            else if (chb == chbLevelOutletDP2L9)
                levelId = 9;
            else if (chb == chbLevelOutletDP2L10)
                levelId = 10;

            bool sendToServer = false;
            lock (hashtableLock)
            {
                // The server status is read under hashtableLock, the same lock the equipment-list
                // handler uses when it swaps its table.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                // The pending entry shares the composite key format used by the server and scale-1
                // tables.
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // Rollback on failure: the pending entry is removed and the checkbox reverts, then
                // manualOperationFailed reports the result.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message
                   lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;
                    manualOperationFailed(result);
                }
            }
        }
        #endregion

        #region Return Outlet check box events

        /// <summary>
        /// Click handler for the plant 1 return-line outlet checkboxes, using equipment type
        /// ReturnLineOutlet with the same send-and-rollback steps.
        /// </summary>
        private void chbReturnOutletDeliveryPlant1_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.ReturnLineOutlet;
            int operatedValue = Convert.ToInt32(chb.Checked);
            int deliveryPlantId = 1;
            int scaleId = 1;
            int levelId = 0;

            // Plant 1 return-outlet checkbox to level 1 to 10; otherwise 0.
            if (chb == chbReturnOutletDP1L1)
                levelId = 1;
            else if (chb == chbReturnOutletDP1L2)
                levelId = 2;
            else if (chb == chbReturnOutletDP1L3)
                levelId = 3;
            else if (chb == chbReturnOutletDP1L4)
                levelId = 4;
            else if (chb == chbReturnOutletDP1L5)
                levelId = 5;
            else if (chb == chbReturnOutletDP1L6)
                levelId = 6;
            else if (chb == chbReturnOutletDP1L7)
                levelId = 7;
            else if (chb == chbReturnOutletDP1L8)
                levelId = 8;
            else if (chb == chbReturnOutletDP1L9)
                levelId = 9;
            else if (chb == chbReturnOutletDP1L10)
                levelId = 10;

            bool sendToServer = false;
            lock (hashtableLock)
            {
                // A request to 0 is sent only if the server has a ReturnLineOutlet entry here
                // whose status differs.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    // A nonzero request is sent when there is no entry or the stored status
                    // differs from the checkbox value.
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                // The handler waits on the controller here; the flag above is cleared right after
                // it returns.
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // A failed change removes the pending ReturnLineOutlet entry and flips the
                // checkbox back.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message;
                        lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;

                    manualOperationFailed(result);
                }
            }
        }
        /// <summary>
        /// Return-outlet click handler for delivery plant 2, the last of the six per-plant
        /// handlers, all keyed by type, plant and level.
        /// </summary>
        private void chbReturnOutletDeliveryPlant2_Clicked(object sender, System.EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            PdaManualOperationChanged equipmentType = PdaManualOperationChanged.ReturnLineOutlet;
            int operatedValue = Convert.ToInt32(chb.Checked);
            int deliveryPlantId = 2;
            int scaleId = 1;
            int levelId = 0;

            // Plant 2 return-outlet checkbox to level; unmatched senders use level 0.
            if (chb == chbReturnOutletDP2L1)
                levelId = 1;
            else if (chb == chbReturnOutletDP2L2)
                levelId = 2;
            else if (chb == chbReturnOutletDP2L3)
                levelId = 3;
            else if (chb == chbReturnOutletDP2L4)
                levelId = 4;
            else if (chb == chbReturnOutletDP2L5)
                levelId = 5;
            else if (chb == chbReturnOutletDP2L6)
                levelId = 6;
            else if (chb == chbReturnOutletDP2L7)
                levelId = 7;
            else if (chb == chbReturnOutletDP2L8)
                levelId = 8;
            else if (chb == chbReturnOutletDP2L9)
                levelId = 9;
            else if (chb == chbReturnOutletDP2L10)
                levelId = 10;

            bool sendToServer = false;
            lock (hashtableLock)
            {
                // As in the other handlers, a missing server entry means a 0 request is not sent.
                if (operatedValue == 0)
                {//checkbox checked ==> 0, require turn on power
                    if (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) &&
                        ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue)
                        sendToServer = true;

                }
                else if (operatedValue > 0)
                {//checkbox unchecked ==> >0, require turn off power
                    if (!manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) ||
                       (manualEquipmentStatusOnServer.ContainsKey(getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)) && ((ManualEquipmentStatus)manualEquipmentStatusOnServer[getDeliveryPlantEquipmentHTKey(equipmentType, deliveryPlantId, levelId)]).Status != operatedValue))

                        sendToServer = true;
                }
            }

            if (sendToServer)
            {
                // The pending request is built with scaleId 1, matching the only scale kept by the
                // equipment-list handler.
                updatingEquipmentStatus = true;
                ManualEquipmentStatus manEquipment = new ManualEquipmentStatus(operatedValue, equipmentType, levelId, deliveryPlantId, scaleId);
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId)] = manEquipment;
                }
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(manEquipment);
                updatingEquipmentStatus = false;
                // On failure the pending entry and the checkbox are restored before the error is
                // shown.
                if (result != Result.Success)
                {//operation failed, restore changed scale and show the message;
                        lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(getDeliveryPlantEquipmentHTKey(manEquipment.PdaManualOperationChanged, deliveryPlantId, levelId ));
                        }
                        if (operatedValue == 0)
                            chb.CheckState = CheckState.Checked;
                        else
                            chb.CheckState = CheckState.Unchecked;

                    manualOperationFailed(result);
                }
            }
        }
        #endregion
    }
}
