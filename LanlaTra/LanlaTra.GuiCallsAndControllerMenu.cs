/*
 * Moves reads and writes of WinForms controls onto the UI thread and handles the Controller menu.
 * Each GUI_ helper checks InvokeRequired and, on a worker thread, calls itself again through a
 * delegate on the control's thread; on the UI thread it touches the control directly.
 * GUI_UpdateConnected uses the Controllers array and the selected ControllerNum to relabel the
 * menu and show or hide panels. The menu handlers either switch ControllerNum and restart
 * monitoring, or start a per-controller thread in WorkerThreads. That thread copies ControllerNum,
 * waits until monitoring and the controller's BUSY flag clear, and reports progress through
 * Status.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        #region Delegates: Winforms controls not thread safe

        /// <summary>
        /// Invoke returns object, so "as string" turns the re-invoked result back into a string. On
        /// the UI thread the caller must ensure an item is selected, because
        /// SelectedItem.ToString() is called on it directly.
        /// </summary>
        private string GUI_Cmb_SelectedText(ComboBox cmb)
        { if (cmb.InvokeRequired) { return (cmb.Invoke(new GUI_Cmb_SelectedTextCallback(GUI_Cmb_SelectedText), cmb) as string); } else { return cmb.SelectedItem.ToString(); } }
        
        /// <summary>
        /// Returns null instead of throwing when the index is outside the list. For example, -1 (no
        /// selection) or Items.Count both give null, while 0 through Count-1 return that item's
        /// text.
        /// </summary>
        private string GUI_Cmb_IndexText(ComboBox cmb, int index)
        { if (cmb.InvokeRequired) { return (cmb.Invoke(new GUI_Cmb_IndexTextCallback(GUI_Cmb_IndexText), cmb, index) as string); } else { if (index > -1 && index < cmb.Items.Count) { return cmb.Items[index].ToString(); } else { return null; } } }

        /// <summary>
        /// Clears the list before adding, so the combo ends up holding exactly the given items and
        /// the old selection is lost.
        /// </summary>
        private void GUI_Cmb_SetItems(ComboBox cmb, string[] items)
        { if (cmb.InvokeRequired) { cmb.Invoke(new GUI_Cmb_SetItemsCallback(GUI_Cmb_SetItems), cmb, items); } else { cmb.Items.Clear(); cmb.Items.AddRange(items); } }

        private void GUI_Cb_SetCheck(CheckBox cb, bool Checked)
        {
            // Control.Invoke is synchronous, so a worker calling this blocks until the UI thread
            // has applied the new checked state.
            if (cb.InvokeRequired) { cb.Invoke(new GUI_Cb_SetCheckCallback(GUI_Cb_SetCheck), cb, Checked); }
            else { cb.Checked = Checked; }
        }
        
        /// <summary>
        /// Invoke hands back the boxed bool, and the cast unboxes it.
        /// </summary>
        private bool GUI_Cb_GetCheck(CheckBox cb)
        { if (cb.InvokeRequired) { return (bool)cb.Invoke(new GUI_Cb_GetCheckCallback(GUI_Cb_GetCheck), cb); } else { return cb.Checked; } }

        private bool GUI_Rbtn_GetChecked(RadioButton rbtn)
        { if (rbtn.InvokeRequired) { return (bool)rbtn.Invoke(new GUI_Rbtn_GetCheckedCallback(GUI_Rbtn_GetChecked), rbtn); } else { return rbtn.Checked; } }

        /// <summary>
        /// Only ever sets Checked to true; GUI_Rbtn_ClearChecked below is the counterpart that sets
        /// it to false.
        /// </summary>
        private void GUI_Rbtn_SetChecked(RadioButton rbtn)
        { if (rbtn.InvokeRequired) { rbtn.Invoke(new GUI_Rbtn_SetCheckedCallback(GUI_Rbtn_SetChecked), rbtn); } else { rbtn.Checked = true; } }

        private void GUI_Rbtn_ClearChecked(RadioButton rbtn)
        { if (rbtn.InvokeRequired) { rbtn.Invoke(new GUI_Rbtn_ClearCheckedCallback(GUI_Rbtn_ClearChecked), rbtn); } else { rbtn.Checked = false; } }

        /// <summary>
        /// Row and column must be in range, and the cell's Value must be non-null, because ToString
        /// is called on it directly.
        /// </summary>
        private string GUI_Dgv_GetCell(DataGridView dgv, int row, int collumn)
        { if (dgv.InvokeRequired) { return (dgv.Invoke(new GUI_Dgv_GetCellCallback(GUI_Dgv_GetCell), dgv, row, collumn) as string); } else { return dgv.Rows[row].Cells[collumn].Value.ToString(); } }

        /// <summary>
        /// Marshals through the form's own Invoke rather than the grid's, so the call lands on the
        /// thread that created the form.
        /// </summary>
        private void GUI_Dgv_SetCell(DataGridView dgv, int row, int collumn, string value)
        { if (dgv.InvokeRequired) { Invoke(new GUI_Dgv_SetCellCallback(GUI_Dgv_SetCell), dgv, row, collumn, value); } else { dgv.Rows[row].Cells[collumn].Value = value; } }

        /// <summary>
        /// Appends one empty row at the end of the grid.
        /// </summary>
        private void GUI_Dgv_AddRow(DataGridView dgv)
        { if (dgv.InvokeRequired) { Invoke(new GUI_Dgv_AddRowCallback(GUI_Dgv_AddRow), dgv); } else { dgv.Rows.Add(); } }

        /// <summary>
        /// Appends all given rows in one call instead of adding them one by one.
        /// </summary>
        private void GUI_Dgv_AddRange(DataGridView dgv, DataGridViewRow[] Rows)
        { if (dgv.InvokeRequired) { Invoke(new GUI_Dgv_AddRangeCallback(GUI_Dgv_AddRange), dgv, Rows); } else { dgv.Rows.AddRange(Rows); } }

        private void GUI_Dgv_Clear(DataGridView dgv)
        { if (dgv.InvokeRequired) { Invoke(new GUI_Dgv_ClearCallback(GUI_Dgv_Clear), dgv); } else { dgv.Rows.Clear();  } }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so the
        /// caller must pass a value within that range.
        /// </summary>
        private void GUI_Pb_Value(ProgressBar pb, int value)
        { if (pb.InvokeRequired) { pb.Invoke(new GUI_Pb_ValueCallback(GUI_Pb_Value), pb, value); } else { pb.Value = value; } }

        /// <summary>
        /// Returns the slider's Value as a double; on a worker thread, the boxed result from Invoke
        /// is unboxed by the cast.
        /// </summary>
        private double GUI_Sldr_GetValue(ControllerPort.Set_Slider sldr)
        { if (sldr.InvokeRequired) { return (double)sldr.Invoke(new GUI_Sldr_GetValueCallback(GUI_Sldr_GetValue), sldr); } else { return sldr.Value; } }

        private void GUI_Sldr_SetValue(ControllerPort.Set_Slider sldr, double value)
        { if (sldr.InvokeRequired) { sldr.Invoke(new GUI_Sldr_SetValueCallback(GUI_Sldr_SetValue), sldr, value); } else { sldr.Value = value; } }

        /// <summary>
        /// Minimum and Maximum are separate properties from MinValue and MaxValue, which the
        /// helpers further down set; each pair has its own getters and setters.
        /// </summary>
        private void GUI_Sldr_SetMinimumValue(ControllerPort.Set_Slider sldr, double value)
        { if (sldr.InvokeRequired) { sldr.Invoke(new GUI_Sldr_SetMinimumValueCallback(GUI_Sldr_SetMinimumValue), sldr, value); } else { sldr.Minimum = value; } }

        private void GUI_Sldr_SetMaximumValue(ControllerPort.Set_Slider sldr, double value)
        { if (sldr.InvokeRequired) { sldr.Invoke(new GUI_Sldr_SetMaximumValueCallback(GUI_Sldr_SetMaximumValue), sldr, value); } else { sldr.Maximum = value; } }

        private double GUI_Sldr_GetMinimumValue(ControllerPort.Set_Slider sldr)
        { if (sldr.InvokeRequired) { return (double)sldr.Invoke(new GUI_Sldr_GetMinimumValueCallback(GUI_Sldr_GetMinimumValue), sldr); } else { return sldr.Minimum; } }

        private double GUI_Sldr_GetMaximumValue(ControllerPort.Set_Slider sldr)
        { if (sldr.InvokeRequired) { return (double)sldr.Invoke(new GUI_Sldr_GetMaximumValueCallback(GUI_Sldr_GetMaximumValue), sldr); } else { return sldr.Maximum; } }

        /// <summary>
        /// Sets MinValue, which is distinct from the Minimum property set by
        /// GUI_Sldr_SetMinimumValue.
        /// </summary>
        private void GUI_Sldr_SetMinValue(ControllerPort.Set_Slider sldr, double value)
        { if (sldr.InvokeRequired) { sldr.Invoke(new GUI_Sldr_SetMinValueCallback(GUI_Sldr_SetMinValue), sldr, value); } else { sldr.MinValue = value; } }

        private void GUI_Sldr_SetMaxValue(ControllerPort.Set_Slider sldr, double value)
        { if (sldr.InvokeRequired) { sldr.Invoke(new GUI_Sldr_SetMaxValueCallback(GUI_Sldr_SetMaxValue), sldr, value); } else { sldr.MaxValue = value; } }

        private double GUI_Sldr_GetMinValue(ControllerPort.Set_Slider sldr)
        { if (sldr.InvokeRequired) { return (double)sldr.Invoke(new GUI_Sldr_GetMinValueCallback(GUI_Sldr_GetMinValue), sldr); } else { return sldr.MinValue; } }

        private double GUI_Sldr_GetMaxValue(ControllerPort.Set_Slider sldr)
        { if (sldr.InvokeRequired) { return (double)sldr.Invoke(new GUI_Sldr_GetMaxValueCallback(GUI_Sldr_GetMaxValue), sldr); } else { return sldr.MaxValue; } }

        /// <summary>
        /// Writes the slider's isMinMax field directly on the UI thread.
        /// </summary>
        private void GUI_Sldr_SetIsMinMax(ControllerPort.Set_Slider slider, bool isMinMax)
        { if (slider.InvokeRequired) { slider.Invoke(new GUI_Sldr_SetIsMinMaxCallback(GUI_Sldr_SetIsMinMax), slider, isMinMax); } else { slider.isMinMax = isMinMax; } }

        /// <summary>
        /// Sets the slider's Steps count.
        /// </summary>
        private void GUI_Sldr_SetSteps(ControllerPort.Set_Slider slider, int steps)
        { if (slider.InvokeRequired) { slider.Invoke(new GUI_Sldr_SetStepsCallback(GUI_Sldr_SetSteps), slider, steps); } else { slider.Steps = steps; } }

        /// <summary>
        /// TabControl reports -1 here when it has no tabs.
        /// </summary>
        private int GUI_Tc_GetSelectedIndex(TabControl Tc)
        { if (Tc.InvokeRequired) { return (int)Tc.Invoke(new GUI_Tc_GetSelectedIndexCallback(GUI_Tc_GetSelectedIndex), Tc); } else { return Tc.SelectedIndex; } }

        /// <summary>
        /// The result may be null when nothing is selected. Callers compare it by reference against
        /// specific pages, such as MonTab.
        /// </summary>
        private TabPage GUI_Tc_GetSelectedTab(TabControl Tc) 
        { if (Tc.InvokeRequired) { return (TabPage)Tc.Invoke(new GUI_Tc_GetSelectedTabCallback(GUI_Tc_GetSelectedTab), Tc); } else { return Tc.SelectedTab; } }

        /// <summary>
        /// Tests membership by page reference, so callers can check whether a page is currently
        /// shown before removing or inserting it.
        /// </summary>
        private bool GUI_Tc_Contains(TabControl Tc, TabPage Tab)
        { if (Tc.InvokeRequired) { return (bool)Tc.Invoke(new GUI_Tc_ContainsCallback(GUI_Tc_Contains), Tc, Tab); } else { return Tc.TabPages.Contains(Tab); } }

        private void GUI_Tc_RemoveTab(TabControl Tc, TabPage Tab)
        { if (Tc.InvokeRequired) { Tc.Invoke(new GUI_Tc_RemoveTabCallback(GUI_Tc_RemoveTab), Tc, Tab); } else { Tc.TabPages.Remove(Tab); } }

        /// <summary>
        /// Index must be between 0 and TabCount; inserting at TabCount appends the page.
        /// </summary>
        private void GUI_Tc_InsertTab(TabControl Tc, TabPage Tab, int Index)
        { if (Tc.InvokeRequired) { Tc.Invoke(new GUI_Tc_InsertTabCallback(GUI_Tc_InsertTab), Tc, Tab, Index); } else { Tc.TabPages.Insert(Index, Tab); } }

        /// <summary>
        /// Scans from the first tab and inserts right after the first match. For example, with tabs
        /// A,B,C and afterTab B, the match is at i=1, so the insert at 2 gives A,B,new,C.
        /// </summary>
        private bool GUI_Tc_InsertTabAfter(TabControl Tc, TabPage afterTab, TabPage newTab)
        { if (Tc.InvokeRequired) { return (bool)Tc.Invoke(new GUI_Tc_InsertTabAfterCallback(GUI_Tc_InsertTabAfter), Tc, afterTab, newTab); } else { 
                for(int i = 0; i < Tc.TabCount; i++) {
                    if(Tc.TabPages[i] == afterTab) { Tc.TabPages.Insert(i+1, newTab); return true; } 
                }
                // Reached only when afterTab is not in the control; nothing is inserted, and the
                // false result tells the caller.
                return false; 
            } 
        }

        private bool GUI_Tc_InsertTabBefore(TabControl Tc, TabPage beforeTab, TabPage newTab)
        { if (Tc.InvokeRequired) { return (bool)Tc.Invoke(new GUI_Tc_InsertTabBeforeCallback(GUI_Tc_InsertTabBefore), Tc, beforeTab, newTab); } else { 
                // Scans from the last tab down. Inserting at the matched index pushes beforeTab
                // one place right: A,B,C with beforeTab B (i=1) gives A,new,B,C.
                for(int i = Tc.TabCount - 1; i >= 0; i--) {
                    if(Tc.TabPages[i] == beforeTab) { Tc.TabPages.Insert(i, newTab); return true; } 
                }
                // Returns false with no change when beforeTab is absent.
                return false; 
            } 
        }

        /// <summary>
        /// Appends the page after all existing tabs.
        /// </summary>
        private void GUI_Tc_AddTab(TabControl Tc, TabPage Tab)
        { if (Tc.InvokeRequired) { Tc.Invoke(new GUI_Tc_AddTabCallback(GUI_Tc_AddTab), Tc, Tab); } else { Tc.TabPages.Add(Tab); } }
        
        /// <summary>
        /// Reports whether the tab page's vertical scrollbar is currently shown.
        /// </summary>
        private bool GUI_Tab_GetVerticalScrollVisible(TabPage tab)
        { if (tab.InvokeRequired) { return (bool)tab.Invoke(new GUI_Tab_GetVerticalScrollVisible_Callback(GUI_Tab_GetVerticalScrollVisible), tab); } else { return tab.VerticalScroll.Visible; } }

        /// <summary>
        /// Reads the group box's current height in pixels.
        /// </summary>
        private int GUI_Gb_GetHeight(GroupBox gb)
        { if (gb.InvokeRequired) { return (int)gb.Invoke(new GUI_Gb_GetHeightCallback(GUI_Gb_GetHeight), gb); } else { return gb.Height; } }
        
        private void GUI_Gb_SetHeight(GroupBox gb, int height)
        { if (gb.InvokeRequired) { gb.Invoke(new GUI_Gb_SetHeightCallback(GUI_Gb_SetHeight), gb, height); } else { gb.Height = height; } }

        /// <summary>
        /// Location is a Point struct, so the Y can't be changed in place. A new Point keeps the
        /// old X and takes the new Y.
        /// </summary>
        private void GUI_Pnl_SetYLocation(Panel pnl, int yLocation)
        { if (pnl.InvokeRequired) { pnl.Invoke(new GUI_Pnl_SetYLocationCallback(GUI_Pnl_SetYLocation), pnl, yLocation); } else { pnl.Location = new Point(pnl.Location.X, yLocation); } }

        /// <summary>
        /// Sets only the height; the panel's width and location are unchanged.
        /// </summary>
        private void GUI_Pnl_SetHeight(Panel pnl, int height)
        { if (pnl.InvokeRequired) { pnl.Invoke(new GUI_Pnl_SetHeightCallback(GUI_Pnl_SetHeight), pnl, height); } else { pnl.Height = height;  } }
        
        /// <summary>
        /// Stores the given int in the curve table's Highlighted property.
        /// </summary>
        private void GUI_Ct_SetHighlighted(CurveTableObject.CurveTable ct, int highlighted)
        { if(ct.InvokeRequired) { ct.Invoke(new GUI_Ct_SetHighlightedCallback(GUI_Ct_SetHighlighted), ct, highlighted); } else { ct.Highlighted = highlighted; } }
        
        /// <summary>
        /// Uses a generic Action delegate and the form's Invoke instead of a named callback type.
        /// Series is an index into the chart's Series collection.
        /// </summary>
        private void GUI_Chart_ClearPoints(System.Windows.Forms.DataVisualization.Charting.Chart cntrl, int Series)
        { if(cntrl.InvokeRequired) { base.Invoke(new Action<System.Windows.Forms.DataVisualization.Charting.Chart, int>(GUI_Chart_ClearPoints), cntrl, Series); } else { cntrl.Series[Series].Points.Clear(); } }
        
        /// <summary>
        /// Adds one point with the given Y value to the end of the indexed series.
        /// </summary>
        private void GUI_Chart_AddPoint(System.Windows.Forms.DataVisualization.Charting.Chart cntrl, int Series, double y)
        { if(cntrl.InvokeRequired) { base.Invoke(new Action<System.Windows.Forms.DataVisualization.Charting.Chart, int, double>(GUI_Chart_AddPoint), cntrl, Series, y); } else { cntrl.Series[Series].Points.Add(y); } }
        
        /// <summary>
        /// The point at index Point must already exist in that series, for example from an earlier
        /// GUI_Chart_AddPoint call.
        /// </summary>
        private void GUI_Chart_AxisLabel(System.Windows.Forms.DataVisualization.Charting.Chart cntrl, int Series, int Point, string Label)
        { if (cntrl.InvokeRequired) { base.Invoke(new Action<System.Windows.Forms.DataVisualization.Charting.Chart, int, int, string>(GUI_Chart_AxisLabel), cntrl, Series, Point, Label); } else { cntrl.Series[Series].Points[Point].AxisLabel = Label; } }
        
        /// <summary>
        /// The anonymous MethodInvoker captures Rtb and text. When run on the UI thread, the
        /// recursive call takes the else branch and appends.
        /// </summary>
        private void GUI_Rtb_AppendText(RichTextBox Rtb, string text)
        { if (Rtb.InvokeRequired) { Rtb.Invoke(new MethodInvoker(delegate { GUI_Rtb_AppendText(Rtb, text); })); } else { Rtb.AppendText(text); } }
        
        /// <summary>
        /// State_Of_Charge is passed through as a decimal, unchanged.
        /// </summary>
        private void GUI_Bg_SetValue(BattGaugeObject.BattGauge bg, decimal State_Of_Charge)
        { if (bg.InvokeRequired) { bg.Invoke(new GUI_Bg_SetValueCallback(GUI_Bg_SetValue), bg, State_Of_Charge); } else { bg.State_Of_Charge = State_Of_Charge; } }
        
        /// <summary>
        /// The next eight setters forward one value each to the cell graph, with the same
        /// marshalling pattern.
        /// </summary>
        private void GUI_Cg_SetError_MinV(CellGraphObject.CellGraph cg, double Error_MinV)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetError_MinVCallback(GUI_Cg_SetError_MinV), cg, Error_MinV); } else { cg.Error_MinV = Error_MinV; } }

        private void GUI_Cg_SetError_MaxV(CellGraphObject.CellGraph cg, double Error_MaxV)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetError_MaxVCallback(GUI_Cg_SetError_MaxV), cg, Error_MaxV); } else { cg.Error_MaxV = Error_MaxV; } }

        private void GUI_Cg_SetCell_MinV(CellGraphObject.CellGraph cg, double Cell_MinV)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetCell_MinVCallback(GUI_Cg_SetCell_MinV), cg, Cell_MinV); } else { cg.Cell_MinV = Cell_MinV; } }

        private void GUI_Cg_SetCell_MaxV(CellGraphObject.CellGraph cg, double Cell_MaxV)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetCell_MaxVCallback(GUI_Cg_SetCell_MaxV), cg, Cell_MaxV); } else { cg.Cell_MaxV = Cell_MaxV; } }

        /// <summary>
        /// NumCells is a ushort, so the cell count is limited to 0..65535.
        /// </summary>
        private void GUI_Cg_SetNumCells(CellGraphObject.CellGraph cg, ushort NumCells)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetNumCellsCallback(GUI_Cg_SetNumCells), cg, NumCells); } else { cg.NumCells = NumCells; } }
        
        /// <summary>
        /// The array itself is handed to the graph's Voltages property.
        /// </summary>
        private void GUI_Cg_SetVoltages(CellGraphObject.CellGraph cg, double[] Voltages)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetVoltagesCallback(GUI_Cg_SetVoltages), cg, Voltages); } else { cg.Voltages = Voltages; } }

        private void GUI_Cg_SetLowHold_Voltages(CellGraphObject.CellGraph cg, double[] LowHold_Voltages)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetLowHold_VoltagesCallback(GUI_Cg_SetLowHold_Voltages), cg, LowHold_Voltages); } else { cg.LowHold_Voltages = LowHold_Voltages; } }

        private void GUI_Cg_SetHighHold_Voltages(CellGraphObject.CellGraph cg, double[] HighHold_Voltages)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetHighHold_VoltagesCallback(GUI_Cg_SetHighHold_Voltages), cg, HighHold_Voltages); } else { cg.HighHold_Voltages = HighHold_Voltages; } }

        private void GUI_Cg_SetLowRecent_Voltages(CellGraphObject.CellGraph cg, double[] LowRecent_Voltages)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetLowRecent_VoltagesCallback(GUI_Cg_SetLowRecent_Voltages), cg, LowRecent_Voltages); } else { cg.LowRecent_Voltages = LowRecent_Voltages; } }

        private void GUI_Cg_SetHighRecent_Voltages(CellGraphObject.CellGraph cg, double[] HighRecent_Voltages)
        { if (cg.InvokeRequired) { cg.Invoke(new GUI_Cg_SetHighRecent_VoltagesCallback(GUI_Cg_SetHighRecent_Voltages), cg, HighRecent_Voltages); } else { cg.HighRecent_Voltages = HighRecent_Voltages; } }

        /// <summary>
        /// The thread check uses the target control rather than the ToolTip, because the tooltip is
        /// being set on that control.
        /// </summary>
        private void GUI_Tt_SetTooltip(ToolTip Tt, Control control, string caption)
        { if (control.InvokeRequired) { control.Invoke(new GUI_Tt_SetTooltipCallback(GUI_Tt_SetTooltip), Tt, control, caption); } else { Tt.SetToolTip(control, caption); } }

        /// <summary>
        /// The control must be a PictureBox, or the cast throws. LoadAsync starts loading the image
        /// from the given location without waiting for it.
        /// </summary>
        private void GUI_Pic_SetURL(Control control, string url)
        { if (control.InvokeRequired) { control.Invoke(new GUI_Pic_SetURLCallback(GUI_Pic_SetURL), control, url); } else { ((PictureBox)control).LoadAsync(url); } }

        /// <summary>
        /// Form.Update makes the form repaint any invalidated areas immediately.
        /// </summary>
        private void GUI_Update()
        { if (InvokeRequired) { Invoke(new GUI_UpdateCallback(GUI_Update)); } else { Update(); } }

        /// <summary>
        /// Applies settings-driven visibility, then on the UI thread relabels the controller menu
        /// and hides connection-only panels when the selected controller is absent.
        /// </summary>
        private void GUI_UpdateConnected()
        {
            // When Low_High_Side_Change is set, the editable checkbox is shown and the read-only
            // label hidden, and the other way round when it is not, so exactly one of the pair is
            // visible.
            if(Properties.Settings.Default.Low_High_Side_Change) { GUI_SetVisible(SetXCT_HighSideOutputCb, true); GUI_SetVisible(SetXCT_HighSideOutputLbl, false); }
            else { GUI_SetVisible(SetXCT_HighSideOutputCb, false); GUI_SetVisible(SetXCT_HighSideOutputLbl, true); }
            // The charger interlock group is visible only when Change_Charger_Interlock is set.
            GUI_SetVisible(SetXCT_ChargerInterlockGb, Properties.Settings.Default.Change_Charger_Interlock);
            // Follows the same checkbox-or-label rule for the throttle type: the combo is shown
            // only when Change_Throttles is set.
            if(Properties.Settings.Default.Change_Throttles) { GUI_SetVisible(Throt_ThrottleTypeCmb, true); GUI_SetVisible(Throt_ThrottleTypeLbl, false); }
            else { GUI_SetVisible(Throt_ThrottleTypeCmb, false); GUI_SetVisible(Throt_ThrottleTypeLbl, true); }

            // Everything above runs before this check, so when called from a worker these
            // visibility calls run once here and again after the re-invocation.
            if (InvokeRequired) { Invoke(new GUI_UpdateConnectedCallback(GUI_UpdateConnected)); }
            else
            {
                // Starts as disconnected and becomes true only if the selected controller is
                // connected or resetting.
                bool Connected = false;
                // Refreshes the current tab before the menu labels and panels are updated.
                Update_Current_Tab();

                // Indexes Controllers with the menu item index, so Controllers needs at least as
                // many entries as the Select menu has items.
                for (int i = 0; i < ControllerMenu_SelectMi.DropDownItems.Count; i++)
                {
                    // A controller that is resetting is labelled like a connected one, so its
                    // entry keeps its type and serial number during a reset. For example, slot 2
                    // shows "2 - <type>: <serial>", and an empty slot shows "2 - ".
                    if (Controllers[i] != null && (Controllers[i].Connected || Controllers[i].Reseting))
                    { ControllerMenu_SelectMi.DropDownItems[i].Text = string.Format("{0} - {1}: {2}", i, Controllers[i].AllVars._Type, Controllers[i].AllVars._SerialNum); }
                    else { ControllerMenu_SelectMi.DropDownItems[i].Text = i.ToString() + " - "; }
                }

                // Checks the selected slot only, since the panels below depend on the controller
                // the user picked.
                if (Controllers != null && Controllers[ControllerNum] != null)
                {
                    if (Controllers[ControllerNum].Connected || Controllers[ControllerNum].Reseting)
                    { Connected = true; }
                }
                // Runs after the menu relabelling and before the left-panel and disconnected
                // handling below.
                UpdateProgram();

                LeftPanel_Visibles();

                // This branch runs on the UI thread, so its direct Visible assignments are allowed
                // next to the GUI_ helpers.
                if (!Connected)
                {
                    ClearBtnErrors();
                    GUI_SetVisible(EngFactoryValuesPnl, false);
                    Left_SettingGb.Visible = false;
                    Left_ABSGb.Visible = false;
                    Left_ThrottleGb.Visible = false;
                    // The model combo gets a single empty item rather than no items.
                    GUI_Cmb_SetItems(EngFactory_ModelCmb, new string[] { "" });
                    GUI_SetText(EngFactory_SerialTb, "");
                    GUI_SetText(EngFactory_DateTb, "");
                    DataLog_BMS2_Pnl.Visible = false;
                    DataLog_DataDgv.Visible = false;
                    // Clears the factory section after its serial and date text boxes have been
                    // blanked.
                    EngFactory_Clear();
                }
            }
        }
        #endregion

        /// <summary>
        /// threaded
        /// </summary>
        private bool MonitorRunning { get { return (Mon_Running || Throt_Running); } }

        /// <summary>
        /// File Menu -> Exit click
        /// </summary>
        void FileMenu_ExitMi_Click(object sender, EventArgs e) { Dispose(); }

        /// <summary>
        /// Controller Menu -> Select Controller click
        /// </summary>
        void ControllerMenu_SelectMi_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ((ToolStripMenuItem)ControllerMenu_SelectMi.DropDownItems[ControllerNum]).Checked = false;
            // The previous item was unchecked before this line, using the old ControllerNum.
            // Reassigning first would uncheck the newly clicked item instead.
            ControllerNum = ControllerMenu_SelectMi.DropDownItems.IndexOf(e.ClickedItem);
            ((ToolStripMenuItem)e.ClickedItem).Checked = true;
            // The connection view and the settings, throttle and linear pages are refreshed for
            // the newly selected controller.
            GUI_UpdateConnected();
            Settings_Refresh();
            Throttle_Refresh();
            Lin_Refresh();
            
            // Field_Refresh runs only when the selected controller is present and its type is XCT.
            if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == ControllerPort.MachineType.XCT) { Field_Refresh(); }

            // Both loops are stopped unconditionally and restarted only if their tab is showing,
            // so an active monitor switches over to the new controller.
            Mon_Stop();
            if(GUI_Tc_GetSelectedTab(MainTc) == MonTab) { Mon_Start(); }
            Throt_Stop();
            if(GUI_Tc_GetSelectedTab(MainTc) == ThrotTab) { Throt_Start(); }
        }

        /// <summary>
        /// Controller Menu -> Reset Controller click
        /// </summary>
        void ControllerMenu_ResetMi_Click(object sender, EventArgs e)
        {
            // Refuses to reset when the slot is empty or the controller reports not connected.
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); }
            else 
            {
                // Each controller slot has one worker. A new thread starts only if none exists or
                // the last one has Stopped; any other state, including sleeping, counts as busy.
                if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
                {
                    // A new Thread is a foreground thread by default, so the process stays alive
                    // until the reset finishes.
                    WorkerThreads[ControllerNum] = new Thread(ControllerMenu_Reset);
                    WorkerThreads[ControllerNum].Start();
                }
                else { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); }
            }
        }

        /// <summary>
        /// Controller Menu -> Reset Controller click
        /// </summary>
        private void ControllerMenu_Reset()
        {
            // Copies the selection so that picking another controller while this runs doesn't
            // redirect the reset.
            int TempNum = ControllerNum;
            try
            {
                // Reports BUSY before waiting, so the user sees progress while the loop below
                // polls.
                Status(TempNum, ControllerPort.RESULT.BUSY, "Reseting Controller", 0);
                // Polls every 5 ms until both the monitor and throttle loops have stopped and the
                // controller is no longer BUSY.
                while (MonitorRunning || Controllers[TempNum].BUSY) { Thread.Sleep(5); }
                // A failed reset is retried once, after waiting again with a 10 ms poll. Only a
                // second failure is reported.
                if (!ResetController(TempNum))
                {
                    while (MonitorRunning || Controllers[TempNum].BUSY) { Thread.Sleep(10); }
                    if (!ResetController(TempNum))
                    {
                        // Shows a message box and a FAIL status, then returns before the SUCCESS
                        // status.
                        TS_MessageBox("Failed to Reset Controller");
                        Status(TempNum, ControllerPort.RESULT.FAIL, "Failed to Reset Controller", -1);
                        return;
                    }
                }
                // Reached only after the first or second ResetController call has returned true.
                Status(TempNum, ControllerPort.RESULT.SUCCESS, "Controller Reset", 0);
            }
            catch
            {
                // Any exception, such as the slot becoming null if the controller disconnects
                // before the thread runs, is reported as the same failure.
                TS_MessageBox("Failed to Reset Controller");
                Status(TempNum, ControllerPort.RESULT.FAIL, "Failed to Reset Controller", -1);
            }
        }

        /// <summary>
        /// Controller Menu -> Clear Auto Cal click
        /// </summary>
        void ControllerMenu_ClearAutoCalMi_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); }
            else 
            {
                if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
                {
                    WorkerThreads[ControllerNum] = new Thread(ControllerMenu_ClearAutoCal);
                    WorkerThreads[ControllerNum].Start();
                }
                else { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); }
            }
        }
        
        /// <summary>
        /// Controller Menu -> Clear Auto Cal click
        /// </summary>
        private void ControllerMenu_ClearAutoCal() {
            // Copies the selected controller index before waiting, for the same reason as in the
            // reset.
            int TempNum = ControllerNum;

            // Unlike the reset, this waits before posting the BUSY status, so nothing appears
            // until monitoring and the controller are idle.
            while (MonitorRunning || Controllers[TempNum].BUSY) { Thread.Sleep(5); }
            Status(TempNum, ControllerPort.RESULT.BUSY, "Clearing Auto-Cal", 0);
            // A single attempt is made; there is no retry.
            if (!ClearAutoCal(TempNum))
            {
                TS_MessageBox("Failed to Clear Auto-Cal");
                // Shows a message box and a FAIL status, then returns before the SUCCESS status.
                Status(TempNum, ControllerPort.RESULT.FAIL, "Failed to Clear Auto-Cal", -1);
                return;
            }
            // Reached only when ClearAutoCal returned true.
            Status(TempNum, ControllerPort.RESULT.SUCCESS, "Auto-Cal Cleared", 0);
        }

        void ControllerMenu_StoreDefaultsMi_Click(object sender, EventArgs e)
        {
            
        }
    }
}
