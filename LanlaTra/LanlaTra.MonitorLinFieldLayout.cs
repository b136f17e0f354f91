/*
 * Lays out the monitor, linear and field tabs of the controller form from the tab control's
 * current size and the selected controller's state. Update_MonitorTab picks the error and gauge
 * group boxes that match the controller's machine type, stacks them under the USB throttle box,
 * and spreads the gauge panels over three computed columns. Update_LinTab and Update_FieldTab show
 * either a no-controller banner or a bad-variables banner, enable or disable the tab's buttons to
 * match, and then size and position the chart or group boxes. Every change goes through the
 * GUI_Set helpers. Later steps read Visible, Bottom, Location and Width values that earlier steps
 * set, so changing the order of the calls changes the layout.
 */
namespace LanlaTra
{
  #region Using Directives 
  using System;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Timers;
  using System.Windows.Forms;
  using System.Windows.Forms.DataVisualization.Charting;
  using ControllerPort;
  #endregion
  
  public partial class LanlaTra : ControllerPort.ControllerForm
  {
    /// <summary>
    /// Runs as one pass with four outcomes. If the busy label shows, everything else is hidden. If
    /// the controller slot is empty, or its type is not SPM, XCT, BMS or BMS2, every box is hidden.
    /// Otherwise one error box and one gauge box are shown and laid out.
    /// </summary>
    private void Update_MonitorTab()
    {
      // No path through this method shows the trap gauge box again, so it stays hidden whatever
      // the machine type.
      GUI_SetVisible(Mon_DamonTrapGaugeGb,false);

      int Num = ControllerNum;
      // Every box gets MonitorWidth - 24, which is MainTc.Width - 32. For example, MainTc.Width
      // 800 gives MonitorWidth 792 and box width 768.
      int MonitorWidth = MainTc.Width - 8;

      GUI_SetWidth(Mon_UsbThrotGb,MonitorWidth -  24);
      GUI_SetWidth(MonSPM_ErrorGb,  MonitorWidth -  24);
      GUI_SetWidth(MonSPM_GaugeGb,  MonitorWidth -  24);

      GUI_SetWidth(MonXCT_ErrorGb,  MonitorWidth -  24);
      GUI_SetWidth(MonXCT_GaugeGb,  MonitorWidth -  24);

      GUI_SetWidth(MonBMS_ErrorGb,  MonitorWidth -  24);
      GUI_SetWidth(MonBMS_GaugeGb,  MonitorWidth -  24);

      GUI_SetWidth(MonTESTER_ErrorGb,  MonitorWidth -  24);
      GUI_SetWidth(MonTESTER_GaugeGb,  MonitorWidth -  24);

      GUI_SetWidth(Mon_DamonTrapGaugeGb,  MonitorWidth -  24);

      // While the busy label shows, it is the only thing laid out. Integer division centres it:
      // MonitorWidth 792 puts it at x = 396 - 155 = 241, at a fixed y of 147.
      if (Mon_BusyLbl.Visible)
      {
        GUI_SetLocation(Mon_BusyLbl,  new Point((MonitorWidth/2) - 155, 147));

        GUI_SetVisible(Mon_UsbThrotGb,false);
        GUI_SetVisible(MonSPM_ErrorGb,false);
        GUI_SetVisible(MonSPM_GaugeGb,false);
        GUI_SetVisible(MonXCT_ErrorGb,false);
        GUI_SetVisible(MonXCT_GaugeGb,false);
        GUI_SetVisible(MonBMS_ErrorGb,false);
        GUI_SetVisible(MonBMS_GaugeGb,false);
        GUI_SetVisible(Mon_DamonTrapGaugeGb,false);
      }
      else
      {
        // Throttle box visibility follows Mon_IsUSB before the controller slot is checked. The
        // empty-slot branch below hides the box again.
        GUI_SetVisible(Mon_UsbThrotGb,Mon_IsUSB);

        if (ControllerPort.ControllerForm.Controllers[Num] != null)
        {
          // WinForms reports AutoScrollPosition.Y as zero or negative once the tab is scrolled.
          // Scrolled down 100 px, the box goes to y = -98, which is 2 px below the top of the
          // scrolled content rather than the visible area.
          GUI_SetLocation(Mon_UsbThrotGb,  new Point(3, MonTab.AutoScrollPosition.Y + 2));
          GUI_SetVisible(Mon_ViewCoulombCountersCb,false);

          GUI_SetVisible(Mon_LogDamonTrap8PlusCb,false);
          GUI_SetVisible(Mon_LogDamonTrap16PlusCb,false);

          // SPM branch: hides the XCT, BMS and tester boxes and lays out only the SPM error and
          // gauge boxes.
          if (ControllerPort.ControllerForm.Controllers[Num].AllVars._Type == ControllerPort.MachineType.SPM)
          {
            GUI_SetVisible(MonXCT_ErrorGb,false);
            GUI_SetVisible(MonXCT_GaugeGb,false);

            GUI_SetVisible(MonBMS_ErrorGb,false);
            GUI_SetVisible(MonBMS_GaugeGb,false);

            GUI_SetVisible(MonTESTER_ErrorGb,false);
            GUI_SetVisible(MonTESTER_GaugeGb,false);

            GUI_SetVisible(MonSPM_ErrorGb,true);

            // A WinForms Visible read is false while any parent is hidden, so this test depends on
            // the tab being on screen as well as on Mon_IsUSB.
            if (Mon_UsbThrotGb.Visible)
            {
              // With the throttle box shown, the error box sits 6 px below it. Otherwise the error
              // box takes the throttle box's top y and fills its place.
              GUI_SetLocation(MonSPM_ErrorGb,  new Point(3, Mon_UsbThrotGb.Bottom + 6));
            }
            else
            {
              GUI_SetLocation(MonSPM_ErrorGb,  new Point(3, Mon_UsbThrotGb.Location.Y));
            }

           // The line label gets one character per 6 px of box width after removing 62 px. Width
           // 768 gives 706 / 6 = 117.67, which rounds to 118. Math.Round on a Decimal rounds exact
           // halves to even. A box narrower than 62 px would give zero or less, so n is raised to
           // 1.
           Int32 n = (Int32)Math.Round((Decimal)(MonSPM_ErrorGb.Width - 55 - 7) / 6);
            if (n < 1)
            {
              n = 1;
            }

            // These loops re-read Text after each GUI_SetText call. They cut the label down to n
            // characters or pad it with underscores until its length is exactly n.
            while (MonSPM_ErrorLineLbl.Text.Length > n) {GUI_SetText(MonSPM_ErrorLineLbl,MonSPM_ErrorLineLbl.Text.Substring(0,n));}
            while (MonSPM_ErrorLineLbl.Text.Length < n) {GUI_SetText(MonSPM_ErrorLineLbl,MonSPM_ErrorLineLbl.Text + "_");}

            // The error box grows with its flow panel plus 57 px of frame. The gauge box below is
            // placed from this box's Bottom, so the height has to be set first.
            GUI_SetHeight(MonSPM_ErrorGb,  MonSPM_ErrorFlp.Height + 57);

            // Sets three column x-positions from the gauge box width w. For w = 446 the columns
            // are x = 14, y = 158 and z = 301. For w = 768 they are x = 142, y = 319 and z = 494,
            // because the Int32 cast truncates 142.8 and 494.2. Before truncation, x and z + 131
            // are mirror images about w / 2. The 0.1 * (w - 446) term pushes the outer columns
            // further apart as the box widens.
            Int32 w = MonSPM_GaugeGb.Width;
            Int32 x = (Int32)((0.5*w) - 12 - 0.1*(w-446) - 197);
            Int32 y = (Int32)((0.5*w) - 65);
            Int32 z = (Int32)((0.5*w) + 12 + 0.1*(w-446) + 197 - 131);

            GUI_SetVisible(MonSPM_GaugeGb,true);
            GUI_SetLocation(MonSPM_GaugeGb,  new Point(3,MonSPM_ErrorGb.Bottom + 6));
            // The gauge line label uses the gauge box width w in the same 6 px-per-character rule.
            // Both boxes were given the same width above.
            n = (Int32)Math.Round((Decimal)(w - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonSPM_GaugeLineLbl.Text.Length > n) {GUI_SetText(MonSPM_GaugeLineLbl,MonSPM_GaugeLineLbl.Text.Substring(0,n));}
            while (MonSPM_GaugeLineLbl.Text.Length < n) {GUI_SetText(MonSPM_GaugeLineLbl,MonSPM_GaugeLineLbl.Text + "_");}
            // Each panel keeps its designer-set y and only takes a column x, so the vertical order
            // of the panels comes from the designer.
            GUI_SetLocation(MonSPM_GaugeThrottlePnl,  new Point(x, MonSPM_GaugeThrottlePnl.Location.Y));
            // The speed panel is shown only when the controller at MonitorControllerNum reports a
            // speed sensor. This index is separate from Num, which chose this branch.
            if (ControllerPort.ControllerForm.Controllers[MonitorControllerNum].SpmVars._SpeedSensor)
            {
              GUI_SetVisible(MonSPM_GaugeSpeedPnl,true);

              GUI_SetLocation(MonSPM_GaugeSpeedPnl,  new Point(y, MonSPM_GaugeSpeedPnl.Location.Y));
            }
            else
            {
              GUI_SetVisible(MonSPM_GaugeSpeedPnl,false);
            }

            GUI_SetLocation(MonSPM_GaugeTemperaturePnl,  new Point(z, MonSPM_GaugeTemperaturePnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeBattVoltsPnl,  new Point(x, MonSPM_GaugeBattVoltsPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeBattAmpsPnl,  new Point(y, MonSPM_GaugeBattAmpsPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeFanPnl,  new Point(z, MonSPM_GaugeFanPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeMotorVoltsPnl,  new Point(x, MonSPM_GaugeMotorVoltsPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeMotorAmpsPnl,  new Point(y, MonSPM_GaugeMotorAmpsPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeRelayPnl,  new Point(z, MonSPM_GaugeRelayPnl.Location.Y));

            // The plug-amps panel also depends on the controller at MonitorControllerNum. When
            // shown, it shares the middle column with the battery-amps and motor-amps panels.
            if (ControllerPort.ControllerForm.Controllers[MonitorControllerNum].SpmVars._PlugBrakeModel)
            {
              GUI_SetVisible(MonSPM_GaugePlugAmpsPnl,true);

              GUI_SetLocation(MonSPM_GaugePlugAmpsPnl,  new Point(y, MonSPM_GaugePlugAmpsPnl.Location.Y));
            }
            else
            {
              GUI_SetVisible(MonSPM_GaugePlugAmpsPnl,false);
            }

            // The KSI, reverse, user 1, HPD and bad-variable panels all go in the right column.
            GUI_SetLocation(MonSPM_GaugeKSIPnl,  new Point(z, MonSPM_GaugeKSIPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeRevPnl,  new Point(z, MonSPM_GaugeRevPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeUser1Pnl,  new Point(z, MonSPM_GaugeUser1Pnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeHPDPnl,  new Point(z, MonSPM_GaugeHPDPnl.Location.Y));
            GUI_SetLocation(MonSPM_GaugeBadVarPnl,  new Point(z, MonSPM_GaugeBadVarPnl.Location.Y));
          }
          else if (ControllerPort.ControllerForm.Controllers[Num].AllVars._Type == ControllerPort.MachineType.XCT)
          {
            GUI_SetVisible(MonSPM_ErrorGb,false);
            GUI_SetVisible(MonSPM_GaugeGb,false);

            GUI_SetVisible(MonBMS_ErrorGb,false);
            GUI_SetVisible(MonBMS_GaugeGb,false);

            GUI_SetVisible(MonTESTER_ErrorGb,false);
            GUI_SetVisible(MonTESTER_GaugeGb,false);

            GUI_SetVisible(MonXCT_ErrorGb,true);

            if (Mon_UsbThrotGb.Visible)
            {
              GUI_SetLocation(MonXCT_ErrorGb,  new Point(3, Mon_UsbThrotGb.Bottom + 6));
            }
            else
            {
              GUI_SetLocation(MonXCT_ErrorGb,  new Point(3, Mon_UsbThrotGb.Location.Y));
            }

            GUI_SetHeight(MonXCT_ErrorGb,  MonXCT_ErrorFlp.Height + 57);

            Int32 n = (Int32)Math.Round((Decimal)(MonXCT_ErrorGb.Width - 55 - 7) / 6);
            if (n < 1)
            {
              n = 1;
            }

            while (MonXCT_ErrorLineLbl.Text.Length > n) {GUI_SetText(MonXCT_ErrorLineLbl,MonXCT_ErrorLineLbl.Text.Substring(0,n));}
            while (MonXCT_ErrorLineLbl.Text.Length < n) {GUI_SetText(MonXCT_ErrorLineLbl,MonXCT_ErrorLineLbl.Text + "_");}

            Int32 w = MonXCT_GaugeGb.Width;
            Int32 x = (Int32)((0.5*w) - 12 - 0.1*(w-446) - 197);
            Int32 y = (Int32)((0.5*w) - 65);
            Int32 z = (Int32)((0.5*w) + 12 + 0.1*(w-446) + 197 - 131);

            GUI_SetVisible(MonXCT_GaugeGb,true);
            GUI_SetLocation(MonXCT_GaugeGb,  new Point(3,MonXCT_ErrorGb.Bottom + 6));
            n = (Int32)Math.Round((Decimal)(w - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonXCT_GaugeLineLbl.Text.Length > n) {GUI_SetText(MonXCT_GaugeLineLbl,MonXCT_GaugeLineLbl.Text.Substring(0,n));}
            while (MonXCT_GaugeLineLbl.Text.Length < n) {GUI_SetText(MonXCT_GaugeLineLbl,MonXCT_GaugeLineLbl.Text + "_");}

            GUI_SetLocation(MonXCT_GaugeThrottlePnl,  new Point(x, MonXCT_GaugeThrottlePnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeSpeedPnl,  new Point(y, MonXCT_GaugeSpeedPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeTemperaturePnl,  new Point(z, MonXCT_GaugeTemperaturePnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeBattVoltsPnl,  new Point(x, MonXCT_GaugeBattVoltsPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeBattAmpsPnl,  new Point(y, MonXCT_GaugeBattAmpsPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeFanPnl,  new Point(z, MonXCT_GaugeFanPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeMotorVoltsPnl,  new Point(x, MonXCT_GaugeMotorVoltsPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeMotorAmpsPnl,  new Point(y, MonXCT_GaugeMotorAmpsPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeRelayPnl,  new Point(z, MonXCT_GaugeRelayPnl.Location.Y));
            // The field-amps panel goes in the middle column. The XCT layout adds it, and the
            // following panels, to the SPM set.
            GUI_SetLocation(MonXCT_GaugeFieldAmpsPnl,  new Point(y, MonXCT_GaugeFieldAmpsPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeKSIPnl,  new Point(z, MonXCT_GaugeKSIPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeSOCPnl,  new Point(x, MonXCT_GaugeSOCPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeHPDPnl,  new Point(y, MonXCT_GaugeHPDPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeFootPnl,  new Point(z, MonXCT_GaugeFootPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeBadVarPnl,  new Point(x, MonXCT_GaugeBadVarPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeChargerPnl,  new Point(y, MonXCT_GaugeChargerPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeForwardPnl,  new Point(z, MonXCT_GaugeForwardPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeRevPnl,  new Point(z, MonXCT_GaugeRevPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeAuxOutPnl,  new Point(y, MonXCT_GaugeAuxOutPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeUser1Pnl,  new Point(z, MonXCT_GaugeUser1Pnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeBlowerPnl,  new Point(y, MonXCT_GaugeBlowerPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeUser2Pnl,  new Point(z, MonXCT_GaugeUser2Pnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeHornPnl,  new Point(y, MonXCT_GaugeHornPnl.Location.Y));
            GUI_SetLocation(MonXCT_GaugeUser3Pnl,  new Point(z, MonXCT_GaugeUser3Pnl.Location.Y));
          }
          else if (ControllerPort.ControllerForm.Controllers[Num].AllVars._Type == ControllerPort.MachineType.BMS)
          {
            GUI_SetVisible(MonSPM_ErrorGb,false);
            GUI_SetVisible(MonSPM_GaugeGb,false);

            GUI_SetVisible(MonXCT_ErrorGb,false);
            GUI_SetVisible(MonXCT_GaugeGb,false);

            GUI_SetVisible(MonTESTER_ErrorGb,false);
            GUI_SetVisible(MonTESTER_GaugeGb,false);

            GUI_SetVisible(MonBMS_ErrorGb,true);
            GUI_SetLocation(MonBMS_ErrorGb,  new Point(3, Mon_UsbThrotGb.Location.Y));
            GUI_SetHeight(MonBMS_ErrorGb,  MonBMS_ErrorFlp.Height + 57);

            Int32 n = (Int32)Math.Round((Decimal)(MonBMS_ErrorGb.Width - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonBMS_ErrorLineLbl.Text.Length > n) {GUI_SetText(MonBMS_ErrorLineLbl,MonBMS_ErrorLineLbl.Text.Substring(0,n));}
            while (MonBMS_ErrorLineLbl.Text.Length < n) {GUI_SetText(MonBMS_ErrorLineLbl,MonBMS_ErrorLineLbl.Text + "_");}

            Int32 w = MonBMS_GaugeGb.Width;
            Int32 x = (Int32)((0.5*w) - 12 - 0.1*(w-446) - 197);
            Int32 y = (Int32)((0.5*w) - 65);
            Int32 z = (Int32)((0.5*w) + 12 + 0.1*(w-446) + 197 - 131);

            GUI_SetVisible(MonBMS_GaugeGb,true);
            GUI_SetLocation(MonBMS_GaugeGb,  new Point(3,MonBMS_ErrorGb.Bottom + 6));
            n = (Int32)Math.Round((Decimal)(w - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonBMS_GaugeLineLbl.Text.Length > n) {GUI_SetText(MonBMS_GaugeLineLbl,MonBMS_GaugeLineLbl.Text.Substring(0,n));}
            while (MonBMS_GaugeLineLbl.Text.Length < n) {GUI_SetText(MonBMS_GaugeLineLbl,MonBMS_GaugeLineLbl.Text + "_");}

            // BMS panels: the battery-voltage, current, MC_Batt_I and bad-variable panels go in
            // the left column.
            GUI_SetLocation(MonBMS_GaugeBattVPnl,  new Point(x, MonBMS_GaugeBattVPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeCurrentPnl,  new Point(x, MonBMS_GaugeCurrentPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeMC_Batt_IPnl,  new Point(x, MonBMS_GaugeMC_Batt_IPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeBadVarPnl,  new Point(x, MonBMS_GaugeBadVarPnl.Location.Y));

            // The temperature and pack-temperature panels take the middle column.
            GUI_SetLocation(MonBMS_GaugeTemperaturePnl,  new Point(y, MonBMS_GaugeTemperaturePnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugePackTemperaturePnl,  new Point(y, MonBMS_GaugePackTemperaturePnl.Location.Y));

            // The aux-output, KSI and charger panels take the right column.
            GUI_SetLocation(MonBMS_GaugeAuxOutPnl,  new Point(z, MonBMS_GaugeAuxOutPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeKSIPnl,  new Point(z, MonBMS_GaugeKSIPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeChargerPluggedInPnl,  new Point(z, MonBMS_GaugeChargerPluggedInPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeChargerStatusPnl,  new Point(z, MonBMS_GaugeChargerStatusPnl.Location.Y));
          }
          else if (ControllerPort.ControllerForm.Controllers[Num].AllVars._Type == ControllerPort.MachineType.BMS2)
          {
            GUI_SetVisible(MonSPM_ErrorGb,false);
            GUI_SetVisible(MonSPM_GaugeGb,false);

            GUI_SetVisible(MonXCT_ErrorGb,false);
            GUI_SetVisible(MonXCT_GaugeGb,false);

            GUI_SetVisible(MonTESTER_ErrorGb,false);
            GUI_SetVisible(MonTESTER_GaugeGb,false);

            GUI_SetVisible(MonBMS_ErrorGb,true);
            GUI_SetLocation(MonBMS_ErrorGb,  new Point(3, Mon_UsbThrotGb.Location.Y));
            GUI_SetHeight(MonBMS_ErrorGb,  MonBMS_ErrorFlp.Height + 57);

            Int32 n = (Int32)Math.Round((Decimal)(MonBMS_ErrorGb.Width - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonBMS_ErrorLineLbl.Text.Length > n) {GUI_SetText(MonBMS_ErrorLineLbl,MonBMS_ErrorLineLbl.Text.Substring(0,n));}
            while (MonBMS_ErrorLineLbl.Text.Length < n) {GUI_SetText(MonBMS_ErrorLineLbl,MonBMS_ErrorLineLbl.Text + "_");}

            Int32 w = MonBMS_GaugeGb.Width;
            Int32 x = (Int32)((0.5*w) - 12 - 0.1*(w-446) - 197);
            Int32 y = (Int32)((0.5*w) - 65);
            Int32 z = (Int32)((0.5*w) + 12 + 0.1*(w-446) + 197 - 131);

            GUI_SetVisible(MonBMS_GaugeGb,true);
            GUI_SetLocation(MonBMS_GaugeGb,  new Point(3,MonBMS_ErrorGb.Bottom + 6));
            n = (Int32)Math.Round((Decimal)(w - 55 - 7) / 6);
            if (n < 1) {n = 1;}
            while (MonBMS_GaugeLineLbl.Text.Length > n) {GUI_SetText(MonBMS_GaugeLineLbl,MonBMS_GaugeLineLbl.Text.Substring(0,n));}
            while (MonBMS_GaugeLineLbl.Text.Length < n) {GUI_SetText(MonBMS_GaugeLineLbl,MonBMS_GaugeLineLbl.Text + "_");}

            GUI_SetLocation(MonBMS_GaugeBattVPnl,  new Point(x, MonBMS_GaugeBattVPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeCurrentPnl,  new Point(x, MonBMS_GaugeCurrentPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeMC_Batt_IPnl,  new Point(x, MonBMS_GaugeMC_Batt_IPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeBadVarPnl,  new Point(x, MonBMS_GaugeBadVarPnl.Location.Y));

            GUI_SetLocation(MonBMS_GaugeTemperaturePnl,  new Point(y, MonBMS_GaugeTemperaturePnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugePackTemperaturePnl,  new Point(y, MonBMS_GaugePackTemperaturePnl.Location.Y));

            GUI_SetLocation(MonBMS_GaugeAuxOutPnl,  new Point(z, MonBMS_GaugeAuxOutPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeKSIPnl,  new Point(z, MonBMS_GaugeKSIPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeChargerPluggedInPnl,  new Point(z, MonBMS_GaugeChargerPluggedInPnl.Location.Y));
            GUI_SetLocation(MonBMS_GaugeChargerStatusPnl,  new Point(z, MonBMS_GaugeChargerStatusPnl.Location.Y));
          }
          else
          {
            GUI_SetVisible(Mon_BusyLbl,false);
            GUI_SetVisible(Mon_UsbThrotGb,false);
            GUI_SetVisible(MonSPM_ErrorGb,false);
            GUI_SetVisible(MonSPM_GaugeGb,false);

            GUI_SetVisible(MonXCT_ErrorGb,false);
            GUI_SetVisible(MonXCT_GaugeGb,false);

            GUI_SetVisible(MonBMS_ErrorGb,false);
            GUI_SetVisible(MonBMS_GaugeGb,false);

            GUI_SetVisible(MonTESTER_ErrorGb,false);
            GUI_SetVisible(MonTESTER_GaugeGb,false);
          }
        }
        else
        {
          GUI_SetVisible(Mon_BusyLbl,false);
          GUI_SetVisible(Mon_UsbThrotGb,false);
          GUI_SetVisible(MonSPM_ErrorGb,false);
          GUI_SetVisible(MonSPM_GaugeGb,false);

          GUI_SetVisible(MonXCT_ErrorGb,false);
          GUI_SetVisible(MonXCT_GaugeGb,false);

          GUI_SetVisible(MonBMS_ErrorGb,false);
          GUI_SetVisible(MonBMS_GaugeGb,false);

          GUI_SetVisible(MonTESTER_ErrorGb,false);
          GUI_SetVisible(MonTESTER_GaugeGb,false);
        }
      }
    }

    /// <summary>
    /// The chart's top edge depends on which banner shows, and its width is limited by both the tab
    /// control width and the tab height left below the chart.
    /// </summary>
    private void Update_LinTab()
    {
      // The bad-variables banner shows only for a connected controller whose variables failed to
      // load, meaning Var_GoodSet is false. A missing or disconnected controller shows the
      // no-controller banner instead.
      if ((ControllerPort.ControllerForm.Controllers[ControllerNum] != null) && (ControllerPort.ControllerForm.Controllers[ControllerNum].Connected))
      {
        GUI_SetVisible(Lin_BadVarsLbl,!Var_GoodSet);
        GUI_SetVisible(Lin_NoControllerLbl,false);
      }
      else
      {
        GUI_SetVisible(Lin_BadVarsLbl,false);
        GUI_SetVisible(Lin_NoControllerLbl,true);
      }

      // Both banners span the tab control minus 16 px, so whichever one is visible covers the same
      // width.
      GUI_SetWidth(Lin_BadVarsLbl,MainTc.Width - 16);
      GUI_SetWidth(Lin_NoControllerLbl,MainTc.Width - 16);

      // These branches read back the Visible values set just above. Because a WinForms Visible
      // read is false while the tab is hidden, the last branch is taken in that case.
      if (Lin_BadVarsLbl.Visible)
      {
        GUI_SetLocation(Lin_BadVarsLbl, new Point(0, 0));
        GUI_SetEnabled(Lin_SetBtn,true);
        GUI_SetEnabled(Lin_RefreshBtn,true);
        // A visible banner sits at y = 0, so the chart moves down to y = 22 to clear it. Without a
        // banner, the chart moves up to y = 5.
        GUI_SetLocation(Lin_LinearCt, new Point(0, 22));
      }
      else if (Lin_NoControllerLbl.Visible)
      {
        // With no controller the Set and Refresh buttons are disabled. Each of the other branches
        // enables them again.
        GUI_SetEnabled(Lin_SetBtn,false);
        GUI_SetEnabled(Lin_RefreshBtn,false);
        GUI_SetLocation(Lin_NoControllerLbl, new Point(0, 0));
        GUI_SetLocation(Lin_LinearCt, new Point(0, 22));
      }
      else
      {
        GUI_SetEnabled(Lin_SetBtn,true);
        GUI_SetEnabled(Lin_RefreshBtn,true);
        GUI_SetLocation(Lin_LinearCt, new Point(0, 5));
      }

      // size starts as the tab control width minus 138 px and is capped at the height left below
      // the chart minus 5 px. For example, MainTc.Width 800 gives 662. With LinTab.Height 500 and
      // the chart at y = 22, the cap is 473, so size becomes 473.
      Int32 size = MainTc.Width - 138;

      if (size > (LinTab.Height - Lin_LinearCt.Location.Y - 5))
      {
        size = LinTab.Height - Lin_LinearCt.Location.Y - 5;
      }

      // The chart width is size + 120, which is 593 in the example. Only the width is set here.
      GUI_SetWidth(Lin_LinearCt, size + 120);
      // This centres the chart in the tab control using integer division. In the example, (800 -
      // 593 - 12) / 2 = 97. It keeps the y chosen by the banner branches.
      GUI_SetLocation(Lin_LinearCt, new Point((MainTc.Width-Lin_LinearCt.Width-12)/2, Lin_LinearCt.Location.Y));
    }



    /// <summary>
    /// Uses the same banner rules as the linear tab. It then stacks the history box under the map
    /// box and sizes both to the tab width.
    /// </summary>
    private void Update_FieldTab()
    {
      if ((ControllerPort.ControllerForm.Controllers[ControllerNum] != null) && (ControllerPort.ControllerForm.Controllers[ControllerNum].Connected))
      {
        GUI_SetVisible(Field_BadVarsLbl,!Var_GoodSet);
        GUI_SetVisible(Field_NoControllerLbl,false);
      }
      else
      {
        GUI_SetVisible(Field_BadVarsLbl,false);
        GUI_SetVisible(Field_NoControllerLbl,true);
      }

      // All four buttons are enabled exactly when the no-controller banner is hidden. A
      // bad-variables banner alone leaves them usable.
      GUI_SetEnabled(Field_SetBtn,!Field_NoControllerLbl.Visible);
      GUI_SetEnabled(Field_RefreshBtn,!Field_NoControllerLbl.Visible);
      GUI_SetEnabled(Field_ClearHistoryBtn,!Field_NoControllerLbl.Visible);
      GUI_SetEnabled(Field_WriteMapToControllerBtn,!Field_NoControllerLbl.Visible);

      // When the map box shows, the history box sits 6 px below it. Otherwise the history box
      // takes the map box's location, so no gap remains where the map was.
      if (Field_MapGb.Visible)
      {
        GUI_SetLocation(Field_HistoryGb, new Point(Field_MapGb.Location.X, Field_MapGb.Bottom + 6));
      }
      else
      {
        GUI_SetLocation(Field_HistoryGb, Field_MapGb.Location);
      }

      // When the vertical scrollbar shows, both boxes are made 16 px narrower than otherwise, at
      // Width - 24 instead of Width - 8.
      if (FieldTab.VerticalScroll.Visible)
      {
        GUI_SetWidth(Field_MapGb,FieldTab.Width - 24);
        GUI_SetWidth(Field_HistoryGb,FieldTab.Width - 24);
      }
      else
      {
        GUI_SetWidth(Field_MapGb,FieldTab.Width - 8);
        GUI_SetWidth(Field_HistoryGb,FieldTab.Width - 8);
      }

      // The x of both boxes is reset to 3 and their y is kept. The history box was placed from the
      // map box's earlier x, so this step lines the two boxes up again.
      GUI_SetLocation(Field_MapGb,new Point(3,Field_MapGb.Location.Y));
      GUI_SetLocation(Field_HistoryGb,new Point(3,Field_HistoryGb.Location.Y));
    }
  }
}
