/*
 * Redraws every control of the manual operation form from equipment statuses held in two
 * hashtables: a snapshot reported by the server, and a table of changes the operator has made that
 * the server has not yet confirmed. setData clones the snapshot into the
 * manualEquipmentStatusOnServer field and overlays each pending change whose status still differs.
 * Under the pending table's SyncRoot lock, it also drops each change whose status the server now
 * matches. It then reads the merged copy key by key. Per-plant, per-level items use keys built by
 * getDeliveryPlantEquipmentHTKey, and all other items are keyed by their PdaManualOperationChanged
 * value. The pending table must be keyed the same way, or a confirmed change is never removed and
 * will override the server again once the server's status moves away from it.
 */
#region Using Directives

using System;
using System.Collections;
using System.Windows.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;

#endregion

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    public partial class ManualOperationDryfeedForm : SuperForm
    {
        /// <summary>
        /// Rebuilds every control on the screen from the latest server snapshot, merged with the
        /// operator's pending changes. A pending change is shown instead of the server value until
        /// the server reports the same status. Once it does, the change counts as confirmed and is
        /// dropped from the pending table. Every control is written on each call, so a key missing
        /// from both tables resets its control to a default rather than keeping the previous value.
        /// </summary>
        private void setData()
        {
            // Works on a copy so that overlaying pending changes never alters the server table it
            // came from. Hashtable.Clone is shallow, so the ManualEquipmentStatus objects are
            // shared with the server table. Only entries of the copy are replaced here, never
            // fields of the shared objects.
            manualEquipmentStatusOnServer = (Hashtable)this.scaleOneManualEquipmentStatusHT.Clone();

            // With nothing pending, the display is the plain server snapshot and the lock is never
            // taken.
            if (this.currentlyChangingManualEquipmentStatusHT.Count > 0)
            {
                // Confirmed keys are collected here and removed after the enumeration. Removing
                // from a Hashtable while a foreach runs over its Values throws
                // InvalidOperationException.
                ArrayList alAlreadyUpdatedManualEquipmentStatus = new ArrayList();
                
                // Any exception thrown by the merge or the removal is caught below and logged, and
                // setData still goes on to fill every control. The lock statement releases
                // SyncRoot on the way out. The copy may then hold only some of the overlays, and
                // if the failure came before the removal loop, no confirmed change is dropped on
                // this call. A value in the pending table that is not a ManualEquipmentStatus
                // fails the cast in the foreach and ends up here.
                try
                {
                    // The pending table is locked for both the merge and the removal of confirmed
                    // entries. Other code that locks on the same SyncRoot cannot add or remove a
                    // pending change between the comparison and the removal.
                    lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        // Worked example: the server reports status 0 for the power line of plant
                        // 1, level 3, and the operator's pending entry for it has status 1. The
                        // statuses differ, so the copy gets the pending object and
                        // chbPowerLineDP1L3 shows checked while the entry stays pending. On a
                        // later call the server reports 1, the statuses match, and the key is
                        // queued for removal. The box now shows the server's 1, and the pending
                        // entry no longer overrides anything.
                        foreach (ManualEquipmentStatus manualEquipmentStatus in this.currentlyChangingManualEquipmentStatusHT.Values)
                        {
                            // Equipment listed in ignorePdaManualOperationChangedStatusAL is
                            // matched by the composite key built from the item, delivery plant and
                            // level. All other equipment is matched by the
                            // PdaManualOperationChanged value alone. The two branches apply the
                            // same rule and differ only in the key used.
                            if (this.ignorePdaManualOperationChangedStatusAL.Contains(this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)))
                            {
                                // If the server has not reported this item at all, the pending
                                // value is shown as is (see the else branch below).
                                if (this.manualEquipmentStatusOnServer.ContainsKey(this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)))
                                {
                                    // A status that differs from the server means the server has
                                    // not applied the change yet, so the operator's value wins on
                                    // screen.
                                    if (manualEquipmentStatus.Status != ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)]).Status)
                                    {
                                        // Only the copy's slot is replaced, and the loop
                                        // enumerates the pending table, not the copy, so this
                                        // write does not disturb the enumeration. The pending
                                        // object itself is stored, so the copy and the pending
                                        // table refer to the same object until the next call
                                        // rebuilds the copy.
                                        this.manualEquipmentStatusOnServer[this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)] = manualEquipmentStatus;
                                    }
                                    else if (manualEquipmentStatus.Status == ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)]).Status)
                                    {
                                        // Equal status means the server now reports what the
                                        // operator asked for, so the change is confirmed and
                                        // queued for removal from the pending table.
                                        alAlreadyUpdatedManualEquipmentStatus.Add(this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId));
                                    }
                                }
                                else
                                {
                                    // The server snapshot has no entry for this composite key, so
                                    // the pending value is added and is the only source for that
                                    // control.
                                    this.manualEquipmentStatusOnServer[this.getDeliveryPlantEquipmentHTKey(manualEquipmentStatus.PdaManualOperationChanged, manualEquipmentStatus.DeliveryPlantId, manualEquipmentStatus.LevelId)] = manualEquipmentStatus;
                                }
                            }
                            else if (this.manualEquipmentStatusOnServer.ContainsKey(manualEquipmentStatus.PdaManualOperationChanged))
                            {
                                // Same rule as the composite-key branch, keyed by the
                                // PdaManualOperationChanged value.
                                if (manualEquipmentStatus.Status != ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[manualEquipmentStatus.PdaManualOperationChanged]).Status)
                                {
                                    // Example: the server holds status 0 under OpenOutlet and the
                                    // pending entry for OpenOutlet has status 1. The pending
                                    // object replaces the copy's entry, so chbOpenOutlet shows
                                    // checked further down, and the entry stays in the pending
                                    // table for the next comparison.
                                    this.manualEquipmentStatusOnServer[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                                }
                                else if (manualEquipmentStatus.Status == ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[manualEquipmentStatus.PdaManualOperationChanged]).Status)
                                {
                                    // Confirmed, so this key is queued for removal once the
                                    // enumeration ends.
                                    alAlreadyUpdatedManualEquipmentStatus.Add(manualEquipmentStatus.PdaManualOperationChanged);
                                }
                            }
                            else
                            {
                                // The server has no entry for this item yet, so the pending value
                                // is shown on its own.
                                this.manualEquipmentStatusOnServer[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            }
                        }

                        // Runs inside the lock so the removals belong to the same atomic step as
                        // the comparison above.
                        foreach (object obj in alAlreadyUpdatedManualEquipmentStatus)
                        {
                            // The key removed is the one the merge matched on: the composite key
                            // or the PdaManualOperationChanged value, depending on the branch
                            // above. Removing a key the table does not hold does nothing.
                            this.currentlyChangingManualEquipmentStatusHT.Remove(obj);
                        }
                    }
                }
                catch (Exception err)
                {
                    // The message and the stack trace are joined by a newline into one log entry.
                    // The exception is not rethrown, so a failed merge still ends in a full
                    // refresh from whatever the copy holds at that point.
                    ErrorLogger_BC.Instance.LogErrorToLogFile("" + err.Message + "\n" + err.StackTrace);
                }
            }

            #region Level 1

            // From here on, every checkbox for delivery plant 1 is set from the merged copy. The
            // region names Level 1/2/3 group by equipment kind (power line, level outlet, return
            // line outlet), and each group covers levels 1 to 10.
            int deliveryPlantId = 1;
            // deliveryPlantId and levelId are plain locals reused for every per-plant key. Each
            // block must set levelId before it builds its key, or a stale value would read another
            // level's entry into the wrong checkbox.
            int levelId = 1;
            // key is rebuilt for each control from the item kind, the plant and the level. It must
            // be computed the same way as when the pending entry was stored, or pending changes
            // will not show.
            string key = "";

            // Power line, plant 1, level 1. A missing key shows unchecked.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            // ContainsKey guards the cast and the Status read below. The Hashtable indexer returns
            // null for a missing key, and reading Status through that null would throw
            // NullReferenceException, and this code is outside the try block.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // Convert.ToBoolean treats any non-zero status as checked and 0 as unchecked.
                this.chbPowerLineDP1L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // No entry means the state is unknown, so the box shows unchecked rather than
                // keeping the previous value.
                this.chbPowerLineDP1L1.Checked = false;
            }

            // Same pattern for levels 2 to 10. Only levelId changes, and each level has its own
            // checkbox named by plant and level.
            levelId = 2;
            // Within a group the keys differ only by levelId, so the ten power-line keys of plant
            // 1 are built with levelId 1, 2, and so on up to 10.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            // Example: if the copy holds this key with status 3, Convert.ToBoolean(3) gives true
            // and chbPowerLineDP1L2 shows checked. With status 0 it would show unchecked.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // Assigning Checked raises the checkbox's CheckedChanged event whenever the value
                // actually changes, so any handler attached to these boxes also runs during a
                // refresh, not only when the operator clicks.
                this.chbPowerLineDP1L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // Only Checked is assigned, so each box ends up either checked or unchecked. An
                // unknown item gets the same unchecked state as a reported status of 0.
                this.chbPowerLineDP1L2.Checked = false;
            }

            levelId = 3;
            // The key depends on the item kind, the plant and the level, not on the checkbox. The
            // checkbox named in the next line is the only link between this key and the screen.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // The value shown here may be the operator's pending change rather than the
                // server's value, because the merge above has already replaced unconfirmed entries
                // in the copy.
                this.chbPowerLineDP1L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L3.Checked = false;
            }

            levelId = 4;
            // Each of these blocks is self-contained: it builds the key, looks it up in the copy,
            // and sets one checkbox. A level can be added or removed by adding or deleting one
            // block, without touching the others.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // The lookup reads manualEquipmentStatusOnServer, the merged copy, and never
                // scaleOneManualEquipmentStatusHT directly. This is what makes pending changes
                // visible on screen.
                this.chbPowerLineDP1L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L4.Checked = false;
            }

            levelId = 5;
            // Level 5 follows the same rule. A key is read only if the server or the pending table
            // supplied it during this call, and nothing carries over from the previous refresh.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L5.Checked = false;
            }

            levelId = 6;
            // Example: if neither table holds the power line key for plant 1, level 6, the else
            // branch runs and chbPowerLineDP1L6 is unchecked, even if it was checked before this
            // call.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L6.Checked = false;
            }

            levelId = 7;
            // Level 7 reads only its own key, so a status reported for another level can never
            // check this box.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L7.Checked = false;
            }

            levelId = 8;
            // Level 8 follows the same key scheme. The call to getDeliveryPlantEquipmentHTKey must
            // return a key equal to the one the server table uses for the same plant and level,
            // because Hashtable lookup matches keys with Equals.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L8.Checked = false;
            }

            levelId = 9;
            // Level 9 of the power line group uses the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP1L9.Checked = false;
            }

            levelId = 10;
            // Level 10 is the last power line level read for plant 1. A status stored under a
            // higher level is never read by this method and appears on no checkbox.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP1L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // After this block levelId is 10, which is why the next group sets it back to 1
                // before building its first key.
                this.chbPowerLineDP1L10.Checked = false;
            }

            #endregion

            #region Level 2

            // Level outlets for plant 1. levelId restarts at 1 because the previous group left it
            // at 10.
            levelId = 1;
            // Same key scheme as the power lines, with LevelOutlet as the item kind.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // A LevelOutlet key and a PowerLine key for the same plant and level are told apart
            // only by the item kind passed to getDeliveryPlantEquipmentHTKey, so the kind argument
            // must match the group being filled.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // Example: status 1 under the level outlet key for plant 1, level 1 checks
                // chbLevelOutletDP1L1. The power line box for the same level is set independently
                // from its own key.
                this.chbLevelOutletDP1L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L1.Checked = false;
            }

            levelId = 2;
            // Level 2 of the plant 1 level outlet group.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L2.Checked = false;
            }

            levelId = 3;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // As with every block, the ContainsKey check and the indexer read the same key
            // variable, so both must be given the key built for this level.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L3.Checked = false;
            }

            levelId = 4;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 4 level outlet uses the same lookup and the same unchecked default.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L4.Checked = false;
            }

            levelId = 5;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // The status on this key may come from a pending change that was keyed by composite
            // key in the merge, which is how per-level items are overlaid.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L5.Checked = false;
            }

            levelId = 6;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 6 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L6.Checked = false;
            }

            levelId = 7;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 7 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L7.Checked = false;
            }

            levelId = 8;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 8 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L8.Checked = false;
            }

            levelId = 9;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 9 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP1L9.Checked = false;
            }

            levelId = 10;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 10 is the last level outlet read for plant 1.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP1L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // levelId is again left at 10 here and is reset at the start of the return line
                // group.
                this.chbLevelOutletDP1L10.Checked = false;
            }

            #endregion

            #region Level 3

            // Return line outlets for plant 1, again levels 1 to 10. The checkboxes are named
            // ReturnOutlet, while the key uses ReturnLineOutlet.
            levelId = 1;
            // Same key scheme, with ReturnLineOutlet as the item kind.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // The checkbox name and the item kind differ (ReturnOutlet versus ReturnLineOutlet),
            // but only the item kind takes part in the lookup.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                // Example: status 0 under the return line outlet key for plant 1, level 1 gives
                // Convert.ToBoolean(0), which is false, so chbReturnOutletDP1L1 is unchecked.
                this.chbReturnOutletDP1L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L1.Checked = false;
            }

            levelId = 2;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 2 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L2.Checked = false;
            }

            levelId = 3;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 3 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L3.Checked = false;
            }

            levelId = 4;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 4 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L4.Checked = false;
            }

            levelId = 5;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 5 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L5.Checked = false;
            }

            levelId = 6;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 6 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L6.Checked = false;
            }

            levelId = 7;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 7 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L7.Checked = false;
            }

            levelId = 8;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 8 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L8.Checked = false;
            }

            levelId = 9;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            // Level 9 return line outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP1L9.Checked = false;
            }

            levelId = 10;
            // Level 10 is the last return line outlet read for plant 1. It closes out the thirty
            // plant 1 checkboxes.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP1L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // Plant 1 is complete at this point. Every one of its thirty boxes has been
                // written, either from the copy or with the unchecked default.
                this.chbReturnOutletDP1L10.Checked = false;
            }

            #endregion


            #region DP 2

            #region Level 1

            // Switches to delivery plant 2. The three groups below repeat plant 1's layout with
            // the DP2 checkboxes.
            deliveryPlantId = 2;
            // The plant changes, so the level must start again at 1. From here on, every per-plant
            // key is built with deliveryPlantId 2.
            levelId = 1;
            // Resetting key is not needed for correctness, because the next line overwrites it.
            key = "";

            // Power line, plant 2, level 1.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            // Example: a status of 1 under the power line key for plant 2, level 1 checks
            // chbPowerLineDP2L1 and leaves chbPowerLineDP1L1 alone, because the two keys differ
            // only in the plant.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L1.Checked = false;
            }

            levelId = 2;
            // Level 2, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L2.Checked = false;
            }

            levelId = 3;
            // Level 3, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L3.Checked = false;
            }

            levelId = 4;
            // Level 4, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L4.Checked = false;
            }

            levelId = 5;
            // Level 5, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L5.Checked = false;
            }

            levelId = 6;
            // Level 6, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L6.Checked = false;
            }

            levelId = 7;
            // Level 7, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L7.Checked = false;
            }

            levelId = 8;
            // Level 8, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L8.Checked = false;
            }

            levelId = 9;
            // Level 9, plant 2 power line follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L9.Checked = false;
            }

            levelId = 10;
            // Level 10 is the last power line read for plant 2.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbPowerLineDP2L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbPowerLineDP2L10.Checked = false;
            }

            #endregion

            #region Level 2

            // Level outlets for plant 2, starting again at level 1.
            levelId = 1;
            // deliveryPlantId stays 2 for the rest of the per-plant groups. Only the item kind and
            // levelId change from here to the end of the DP 2 region.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L1.Checked = false;
            }

            levelId = 2;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 2, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L2.Checked = false;
            }

            levelId = 3;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 3, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L3.Checked = false;
            }

            levelId = 4;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 4, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L4.Checked = false;
            }

            levelId = 5;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 5, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L5.Checked = false;
            }

            levelId = 6;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 6, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L6.Checked = false;
            }

            levelId = 7;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 7, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L7.Checked = false;
            }

            levelId = 8;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 8, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L8.Checked = false;
            }

            levelId = 9;
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            // Level 9, plant 2 level outlet follows the same pattern.
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L9.Checked = false;
            }

            levelId = 10;
            // Level 10 is the last level outlet read for plant 2.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbLevelOutletDP2L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbLevelOutletDP2L10.Checked = false;
            }

            #endregion

            #region Level 3

            // Return line outlets for plant 2, starting again at level 1.
            levelId = 1;
            // Return line outlets for plant 2 use the same item kind as plant 1's, with
            // deliveryPlantId 2 in the key.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L1.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L1.Checked = false;
            }

            levelId = 2;
            // Level 2, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L2.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L2.Checked = false;
            }

            levelId = 3;
            // Level 3, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L3.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L3.Checked = false;
            }

            levelId = 4;
            // Level 4, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L4.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L4.Checked = false;
            }

            levelId = 5;
            // Level 5, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L5.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L5.Checked = false;
            }

            levelId = 6;
            // Level 6, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L6.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L6.Checked = false;
            }

            levelId = 7;
            // Level 7, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L7.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L7.Checked = false;
            }

            levelId = 8;
            // Level 8, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L8.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L8.Checked = false;
            }

            levelId = 9;
            // Level 9, plant 2 return line outlet follows the same pattern.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L9.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                this.chbReturnOutletDP2L9.Checked = false;
            }

            levelId = 10;
            // Level 10 is the last per-plant key read. Only plants 1 and 2 are read, so statuses
            // stored for any other plant number appear nowhere on this form.
            key = this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, deliveryPlantId, levelId);
            if (manualEquipmentStatusOnServer.ContainsKey(key))
            {
                this.chbReturnOutletDP2L10.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[key]).Status);
            }
            else
            {
                // This is the last use of deliveryPlantId, levelId and key. The remaining controls
                // look up the copy with the enum value directly.
                this.chbReturnOutletDP2L10.Checked = false;
            }

            #endregion

            #endregion

            #region Feedhopper

            // From here on, the equipment is keyed by the PdaManualOperationChanged value alone,
            // with no plant or level in the key.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.FeedhopperId))
            {
                // The status is assigned directly to NumericUpDown.Value. A status outside the
                // control's Minimum and Maximum throws ArgumentOutOfRangeException, and this code
                // is outside the try block.
                this.nudFeedhopperId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.FeedhopperId]).Status;
            }
            else
            {
                // The default for an unreported id is 1, not 0.
                this.nudFeedhopperId.Value = 1;
            }
            // FeedhopperDeliveryPlantId is a status value read from its own key. It is separate
            // from the deliveryPlantId local used to build the per-plant keys above.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.FeedhopperDeliveryPlantId))
            {
                // Same range rule as the hopper id.
                this.nudFeedhopperDeliveryPlantId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.FeedhopperDeliveryPlantId]).Status;
            }
            else
            {
                // The default of 1 must also lie between the control's Minimum and Maximum, or
                // this assignment throws just as an out-of-range status would.
                this.nudFeedhopperDeliveryPlantId.Value = 1;
            }
            // If getDeliveryPlantEquipmentHTKey returns strings, as its assignment to the string
            // key above requires, an enum key like this one never equals a composite key. The two
            // kinds of entry therefore cannot overwrite each other in the copy.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.FeedhopperPrimarySecondary))
            {
                // The status is used as a list index, so it must lie within the combo box items.
                // An out-of-range index throws, and -1 clears the selection.
                this.cbPrimarySecondary.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.FeedhopperPrimarySecondary]).Status;
            }
            else
            {
                // The default selection is the first item.
                this.cbPrimarySecondary.SelectedIndex = 0;
            }
            // Assigning Text replaces whatever is in the box on every refresh, so an edit that has
            // not yet been recorded as a pending change is overwritten here.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.FeedhopperSpeed))
            {
                // The speed is shown as the raw integer status in a text field, with no scaling or
                // unit.
                this.txtAnalogFeedhopperSpeed.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.FeedhopperSpeed]).Status.ToString();
            }
            else
            {
                // An unreported speed shows as "0".
                this.txtAnalogFeedhopperSpeed.Text = "0";
            }
            // StartFeedhopper is read from its own key, independently of the hopper id and speed
            // above. The box can show started for whatever hopper id is currently set.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.StartFeedhopper))
            {
                // Non-zero means started.
                this.chbStartFeedhopper.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.StartFeedhopper]).Status);
            }
            else
            {
                // Unchecked is the default when neither table reports StartFeedhopper.
                this.chbStartFeedhopper.Checked = false;
            }

            #endregion

            #region Mixsilo

            // Setting Value raises the NumericUpDown's ValueChanged event when the value changes,
            // so any handler on these id controls also runs during a refresh.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.MixsiloId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudMixsiloId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.MixsiloId]).Status;
            }
            else
            {
                this.nudMixsiloId.Value = 1;
            }
            // The mixsilo's delivery plant id has its own key, separate from the feedhopper's
            // delivery plant id.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.MixsiloDeliveryPlantId))
            {
                this.nudMixsiloDeliveryPlantId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.MixsiloDeliveryPlantId]).Status;
            }
            else
            {
                this.nudMixsiloDeliveryPlantId.Value = 1;
            }
            // Example: OpenReturnOutlet at 1 with ReturnOutletIsOpen at 0 and ReturnOutletIsClosed
            // at 1 shows the command box checked, the open box unchecked and the closed box
            // checked, exactly as the three statuses read.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.OpenReturnOutlet))
            {
                // OpenReturnOutlet is the command, while ReturnOutletIsOpen and
                // ReturnOutletIsClosed are separate reported states. Each is shown independently,
                // so both state boxes can be checked or both unchecked at once.
                this.chbOpenReturnOutlet.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.OpenReturnOutlet]).Status);
            }
            else
            {
                this.chbOpenReturnOutlet.Checked = false;
            }
            // ReturnOutletIsOpen is a reported state with its own key. A pending change for it
            // would be overlaid in the same way as for any other key.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.ReturnOutletIsOpen))
            {
                this.chbReturnOutletIsOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.ReturnOutletIsOpen]).Status);
            }
            else
            {
                this.chbReturnOutletIsOpen.Checked = false;
            }
            // ReturnOutletIsClosed defaults to unchecked like the others, so an unreported outlet
            // shows neither open nor closed.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.ReturnOutletIsClosed))
            {
                this.chbReturnOutletIsClosed.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.ReturnOutletIsClosed]).Status);
            }
            else
            {
                this.chbReturnOutletIsClosed.Checked = false;
            }
            #endregion

            #region Section

            // The section id is read independently of the mixsilo and feedhopper ids and is shown
            // in its own NumericUpDown.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.SectionId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudSectionId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.SectionId]).Status;
            }
            else
            {
                this.nudSectionId.Value = 1;
            }
            // Assigning SelectedIndex raises SelectedIndexChanged when the index changes. The
            // default of 0 requires the combo box to hold at least one item, otherwise the setter
            // throws ArgumentOutOfRangeException.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.SectionDirection))
            {
                // The direction status is a combo box index and must be within the item count.
                this.cbSectionDirection.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.SectionDirection]).Status;
            }
            else
            {
                this.cbSectionDirection.SelectedIndex = 0;
            }
            // Example: forward at 1 and backward at 1 checks both boxes, because neither value is
            // checked against the other.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.SectionForwardFullSensorActive))
            {
                // The forward and backward full sensors are shown independently of each other.
                this.chbSectionForwardFullSensorActive.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.SectionForwardFullSensorActive]).Status);
            }
            else
            {
                this.chbSectionForwardFullSensorActive.Checked = false;
            }
            // The backward full sensor key defaults to unchecked when unreported.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.SectionBackwardFullSensorActive))
            {
                this.chbSectionBackwardFullSensorActive.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.SectionBackwardFullSensorActive]).Status);
            }
            else
            {
                this.chbSectionBackwardFullSensorActive.Checked = false;
            }
            // The section silo id is a separate NumericUpDown from the section id, with the same
            // default of 1.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.SectionsiloId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudSectionsiloId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.SectionsiloId]).Status;
            }
            else
            {
                this.nudSectionsiloId.Value = 1;
            }
            // The key name mentions a speed, but only zero versus non-zero survives here. For
            // example, statuses 5 and 1 both show the same checked box.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.StartSectionsiloFeedhopperSpeed))
            {
                // The StartSectionsiloFeedhopperSpeed status drives a checkbox, so any non-zero
                // value shows as checked.
                this.chbStartSectionsiloFeedhopper.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.StartSectionsiloFeedhopperSpeed]).Status);
            }
            else
            {
                this.chbStartSectionsiloFeedhopper.Checked = false;
            }
            #endregion

            #region Pen

            // The pen id uses the same NumericUpDown rule and the same default as the other ids.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.PenId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudPenId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.PenId]).Status;
            }
            else
            {
                this.nudPenId.Value = 1;
            }
            // The same index rule applies to cbValveState: the status must be -1 or a valid item
            // index, and the default of 0 needs at least one item.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.PenValveState))
            {
                // The valve state is a combo box index and must be within the item count.
                this.cbValveState.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.PenValveState]).Status;
            }
            else
            {
                this.cbValveState.SelectedIndex = 0;
            }
            // Example: a trough sensor status of 2 shows as the text "2". A missing key shows "0",
            // which looks the same as a reported 0.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.TroughSensorStatus))
            {
                // The trough sensor status is shown as the raw integer text.
                this.txtTroughSensorStatus.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.TroughSensorStatus]).Status.ToString();
            }
            else
            {
                this.txtTroughSensorStatus.Text = "0";
            }
            #endregion

            #region Outlet

            // The outlet id uses the same NumericUpDown rule and the same default as the other
            // ids.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.OutletId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudOutletId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.OutletId]).Status;
            }
            else
            {
                this.nudOutletId.Value = 1;
            }
            // OpenOutlet is the command key, read separately from the OutletIsOpen and
            // OutletIsClosed states below.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.OpenOutlet))
            {
                // As with the return outlet, the command and the two reported states are separate
                // keys and are shown independently.
                this.chbOpenOutlet.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.OpenOutlet]).Status);
            }
            else
            {
                this.chbOpenOutlet.Checked = false;
            }
            // OutletIsOpen is a reported state and defaults to unchecked.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.OutletIsOpen))
            {
                this.chbOutletIsOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.OutletIsOpen]).Status);
            }
            else
            {
                this.chbOutletIsOpen.Checked = false;
            }
            // OutletIsClosed is a reported state and defaults to unchecked, so an unreported
            // outlet shows neither open nor closed.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.OutletIsClosed))
            {
                this.chbOutletIsClosed.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.OutletIsClosed]).Status);
            }
            else
            {
                this.chbOutletIsClosed.Checked = false;
            }

            #endregion

            #region Digital Mixer

            // Example: a DigitalMixerSpeed status of 2 selects the third item of
            // cbDigitalMixerSpeed. The status has to fit the combo box's item count.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.DigitalMixerSpeed))
            {
                // The mixer speed is a combo box index, not a numeric speed.
                this.cbDigitalMixerSpeed.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.DigitalMixerSpeed]).Status;
            }
            else
            {
                this.cbDigitalMixerSpeed.SelectedIndex = 0;
            }
            // Any non-zero DigitalMixerOpenWaterValve status checks chbOpenMixerOutlet.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.DigitalMixerOpenWaterValve))
            {
                // The DigitalMixerOpenWaterValve status is what drives chbOpenMixerOutlet.
                this.chbOpenMixerOutlet.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.DigitalMixerOpenWaterValve]).Status);
            }
            else
            {
                this.chbOpenMixerOutlet.Checked = false;
            }
            // The distributor target, an index, and the two position flags are three separate
            // keys. The combo box and the checkboxes can disagree on screen if the statuses do.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.TwoWayDistributorPositionSet))
            {
                // The two-way distributor target is a combo box index. The two position checkboxes
                // below show the reported positions separately.
                this.cbTwoWayDistributor.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.TwoWayDistributorPositionSet]).Status;
            }
            else
            {
                this.cbTwoWayDistributor.SelectedIndex = 0;
            }
            // The position one flag is read on its own, with an unchecked default.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.TwoWayDistributorPositionOne))
            {
                this.chbTwoWayDistributorPositionOne.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.TwoWayDistributorPositionOne]).Status);
            }
            else
            {
                this.chbTwoWayDistributorPositionOne.Checked = false;
            }
            // Example: both position flags at 0, or missing, leave both boxes unchecked whatever
            // cbTwoWayDistributor shows.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.TwoWayDistributorPositionTwo))
            {
                this.chbTwoWayDistributorPositionTwo.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.TwoWayDistributorPositionTwo]).Status);
            }
            else
            {
                this.chbTwoWayDistributorPositionTwo.Checked = false;
            }
            // Example: a DigitalMixerBufferContainerOneEmpty status of 1 checks
            // chbBufferContainerOneEmpty, and container two is decided only by its own key below.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.DigitalMixerBufferContainerOneEmpty))
            {
                // Each buffer container's empty flag has its own key and checkbox.
                this.chbBufferContainerOneEmpty.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.DigitalMixerBufferContainerOneEmpty]).Status);
            }
            else
            {
                this.chbBufferContainerOneEmpty.Checked = false;
            }
            // Container two's empty flag is read independently of container one's.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.DigitalMixerBufferContainerTwoEmpty))
            {
                this.chbBufferContainerTwoEmpty.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.DigitalMixerBufferContainerTwoEmpty]).Status);
            }
            else
            {
                this.chbBufferContainerTwoEmpty.Checked = false;
            }
            #endregion

            #region Components

            // The component id uses the same NumericUpDown rule and the same default as the other
            // ids.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.ComponentId))
            {
                // Same range rule as the other NumericUpDown ids. The default is 1.
                this.nudComponentId.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.ComponentId]).Status;
            }
            else
            {
                this.nudComponentId.Value = 1;
            }
            // AssistEquipment uses the same zero versus non-zero rule as the other checkboxes.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.AssistEquipment))
            {
                // The AssistEquipment status drives chbCofunctioningEquipment.
                this.chbCofunctioningEquipment.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.AssistEquipment]).Status);
            }
            else
            {
                this.chbCofunctioningEquipment.Checked = false;
            }
            // Preperation is read from its own key, independently of AssistEquipment and Intake.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.Preperation))
            {
                // Preperation is spelled as in the enum and the control name.
                this.chbPreperation.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.Preperation]).Status);
            }
            else
            {
                this.chbPreperation.Checked = false;
            }
            // Intake is the last control written. Once it is set, every control on the form
            // reflects the merged copy of this call, and manualEquipmentStatusOnServer keeps that
            // copy until the next setData call replaces it.
            if (manualEquipmentStatusOnServer.ContainsKey(PdaManualOperationChanged.Intake))
            {
                this.chbIntake.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[PdaManualOperationChanged.Intake]).Status);
            }
            else
            {
                this.chbIntake.Checked = false;
            }
            #endregion
        }
    }
}
