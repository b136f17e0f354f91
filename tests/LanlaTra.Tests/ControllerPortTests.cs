/*
 * Drives the Controller class against a simulated controller attached by type name, calling its
 * non-public protocol methods through reflection by name and argument count. Each test attaches a
 * simulated type and uses the first entry of ControllerForm.Controllers as its Controller. Dispose
 * attaches "NONE" afterwards. The tests cover the type read at connection, variables written and
 * read back, a long read, a page erase and a reset, and they check the WRONG_ARGS, TIMEOUT and
 * DISCONNECTED results.
 */
using System;
using System.Reflection;
using System.Threading;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The library through the device stand-in: a simulated controller on a pseudo-terminal.
    // Tests that use the simulated controller or ControllerForm.Controllers share this collection,
    // so they do not run at the same time.
    [Collection("Simulated controller")]
    public class ControllerPortTests : IDisposable
    {
        /// <summary>
        /// Invokes the first instance method, public or not, whose name and parameter count match
        /// and whose parameters accept the arguments. An ArgumentException from Invoke means the
        /// types did not fit, so the next overload is tried. Invoke writes ref and out results back
        /// into args, so a caller that passes its own object[] can read them afterwards. An
        /// exception thrown inside the method arrives wrapped in a TargetInvocationException and is
        /// not caught here.
        /// </summary>
        static object Call(Controller c, string name, params object[] args)
        {
            foreach (MethodInfo m in typeof(Controller).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    try { return m.Invoke(c, args); }
                    catch (ArgumentException) { }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Fails the test unless FindDevice reports the device by its VID and the simulator's PID;
        /// the controller found is the first in ControllerForm.Controllers.
        /// </summary>
        internal static Controller Connect(string type)
        {
            ConnectedForm.Clear();
            SimulatedController.Attach(type);
            Assert.True(USB_Device.FindDevice(ControllerForm.VID, SimulatedController.PID));
            return ControllerForm.Controllers[0];
        }

        /// <summary>
        /// Attaches "NONE" after every test, the same type MainFormTests opens to get a form with
        /// no controller.
        /// </summary>
        public void Dispose()
        {
            ConnectedForm.Clear();
            SimulatedController.Attach("NONE");
        }

        [Fact]
        public void FormFindsControllerWhenItOpens()
        {
            ConnectedForm.Clear();
            SimulatedController.Attach("XCT");
            using (ManualResetEvent arrived = new ManualResetEvent(false))
            using (ControllerForm form = new ControllerForm())
            {
                object sender = null;
                form.OnControllerArrived += (s, e) => { sender = s; arrived.Set(); };
                // Reading Handle creates the form's window. The arrival event is then awaited for
                // at most 10 seconds, and its sender must be the controller in the list.
                IntPtr h = form.Handle;
                Assert.True(arrived.WaitOne(10000));
                Controller c = Assert.IsType<Controller>(sender);
                Assert.Same(ControllerForm.Controllers[0], c);
                Assert.True(c.Connected);
            }
        }

        [Theory]
        [InlineData("XCT", MachineType.XCT)]
        [InlineData("SPM", MachineType.SPM)]
        [InlineData("BMS", MachineType.BMS)]
        [InlineData("BMS2", MachineType.BMS2)]
        public void GetInfoReadsTheTypeAttached(string sim, MachineType type)
        {
            Controller c = Connect(sim);
            Assert.Equal(type, c.AllVars._Type);
            // BootRev is compared with the 4 bytes at its address in the simulator, read by
            // BitConverter in machine byte order.
            Assert.Equal(BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, c.AllVars.BootRev.Address, 4), 0), c.AllVars._BootRev);
            Assert.True(c.AllVars._ProgramMode);
            if (type == MachineType.BMS)
                Assert.True(c.BmsVars._DISP_Connected);
        }

        [Fact]
        public void WrittenVariablesReadBack()
        {
            Controller c = Connect("XCT");
            c.XctVars.Throttle_Type.Value = 7;
            c.XctVars.UserInputs_State.Value = -2;
            c.XctVars.F_Table_Name.Value = "MAP 12";
            // -2 needs signed handling and 0xFEDCBA98 lies above int.MaxValue, so both a negative
            // value and a full 32-bit unsigned value are covered.
            c.XctVars.FieldMap_Date.Value = 0xFEDCBA98;
            Vars[] vars = { c.XctVars.Throttle_Type, c.XctVars.UserInputs_State, c.XctVars.F_Table_Name, c.XctVars.FieldMap_Date };
            Assert.Equal(RESULT.PASS, Call(c, "_WriteVars", vars, true, Controller.BMS_Device.NONE));
            // Clearing the local values first means the asserts below pass only if _ReadVars fills
            // them from the controller.
            c.XctVars.Throttle_Type.Value = 0;
            c.XctVars.UserInputs_State.Value = 0;
            c.XctVars.F_Table_Name.Value = "";
            c.XctVars.FieldMap_Date.Value = 0;
            Assert.Equal(RESULT.PASS, Call(c, "_ReadVars", vars, Controller.BMS_Device.NONE));
            Assert.Equal(7, c.XctVars.Throttle_Type.Value);
            Assert.Equal(-2, c.XctVars.UserInputs_State.Value);
            Assert.Equal("MAP 12", c.XctVars.F_Table_Name.Value.Trim());
            Assert.Equal(0xFEDCBA98u, c.XctVars.FieldMap_Date.Value);
        }

        [Fact]
        public void LongReadReturnsExactlyTheBytesAsked()
        {
            Controller c = Connect("BMS2");
            byte[] pattern = new byte[0x100];
            for (int i = 0; i < pattern.Length; i++)
                pattern[i] = (byte)(i * 7 + 3);
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.BMS, 0x08018000, pattern));
            // args[2] starts null and _ReadAddress sets it through reflection, which is why this
            // array is kept and passed to Call as it is.
            object[] args = { 0x08018000u, 0x100u, null, Controller.BMS_Device.BMS };
            Assert.Equal(RESULT.PASS, Call(c, "_ReadAddress", args));
            Assert.Equal(pattern, (byte[])args[2]);
        }

        [Fact]
        public void PageEraseClearsThatPage()
        {
            Controller c = Connect("SPM");
            byte[] data = new byte[100];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)i;
            // 1K pages: page 20 is 0x08005000, page 21 follows
            Assert.Equal(RESULT.PASS, Call(c, "_WriteAddress", 0x08005000u - 50, 100u, data, Controller.BMS_Device.NONE));
            Assert.Equal(RESULT.PASS, Call(c, "_WriteAddress", 0x08005400u - 50, 100u, data, Controller.BMS_Device.NONE));
            Assert.Equal(RESULT.PASS, Call(c, "_PageErase", (byte)20, Controller.BMS_Device.NONE));
            object[] args = { 0x08005000u - 50, 0x400u + 100, null, Controller.BMS_Device.NONE };
            Assert.Equal(RESULT.PASS, Call(c, "_ReadAddress", args));
            byte[] back = (byte[])args[2];
            for (int i = 0; i < back.Length; i++)
            {
                // Trace: the first 50 bytes, before page 20, hold data[0..49] from the first
                // write. The next 0x400 bytes, page 20, must read 0xFF. From i = 1074 on, page 21
                // holds data[50..99] of the second write, which i - 0x400 yields.
                byte expected = i < 50 ? (byte)(i) : i < 50 + 0x400 ? (byte)0xFF : (byte)(i - 0x400);
                Assert.True(expected == back[i], "byte " + i);
            }
        }

        [Fact]
        public void ResetReconnectsTheSameController()
        {
            Controller c = Connect("XCT");
            Assert.Equal(RESULT.PASS, Call(c, "_Reset"));
            Assert.True(c.Connected);
            Assert.Same(c, ControllerForm.Controllers[0]);
            Assert.Equal(RESULT.PASS, Call(c, "_GetInfo"));
            Assert.Equal(MachineType.XCT, c.AllVars._Type);
        }

        [Fact]
        public void ErrorPaths()
        {
            Controller c = Connect("XCT");
            Assert.Equal(RESULT.WRONG_ARGS, c.SendData(new byte[10]));
            Assert.Equal(RESULT.WRONG_ARGS, Call(c, "_WriteAddress", 0x20000000u, 8u, new byte[4], Controller.BMS_Device.NONE));

            SimulatedController.Silent = true;
            c.ReplyTimeout = 200;
            Assert.Equal(RESULT.TIMEOUT, Call(c, "_ReadVars", new Vars[] { c.XctVars.Throttle_Type }, Controller.BMS_Device.NONE));

            SimulatedController.Detach();
            // Waits up to 50 × 100 ms, 5 seconds, for the controller to notice the detach.
            for (int i = 0; i < 50 && c.Connected; i++)
                Thread.Sleep(100);
            Assert.Equal(RESULT.DISCONNECTED, Call(c, "_ReadVars", new Vars[] { c.XctVars.Throttle_Type }, Controller.BMS_Device.NONE));
        }
    }
}
