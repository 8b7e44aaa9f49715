/*
 * Checks the index and address functions through FormHarness. Picking 2 gives a sensor at address
 * 2 with index 2, and picking 1 gives serial SIM001. Most tests pick a sensor, click a button and
 * compare the result label's exact text; the last test shows that without a pick the same buttons
 * write Failed. Tests that re-address sensor 2 move it back to address 2 before ending, because
 * the other tests expect to find it there. Clicks that re-address a sensor run inside WithDialogs,
 * whose result the tests count as message boxes.
 */
using System;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 7-17: the Index &amp; Address Functions tab.</summary>
    public class IndexAddressTests
    {
        [Fact]
        public void GetAddressByIndexAndBySerial()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Click("btnLB_GetAddress_Idx");
                h.Click("btnLB_GetAddress_SN");
                Assert.Equal("2", h.Text("lblLB_GetAddress_Idx"));
                Assert.Equal("2", h.Text("lblLB_GetAddress_SN"));
            }
        }

        [Fact]
        public void SetAddressByIndexAndBySerialReadsTheNewAddressBack()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Set("udLB_SetAddress_Idx_Address", 9);
                // A successful re-address raises exactly one box. Reading the new address 9 back
                // by serial proves the change reached the same sensor.
                var boxes = h.WithDialogs(() => h.Click("btnLB_SetAddress_Idx"));
                Assert.Single(boxes);
                Assert.Equal("Success", h.Text("lblLB_SetAddress_Idx"));
                h.Click("btnLB_GetAddress_SN");
                Assert.Equal("9", h.Text("lblLB_GetAddress_SN"));

                // Setting the address back to 2 by serial restores it, and the index lookup
                // confirms it.
                h.Set("udLB_SetAddress_SN_Addr", 2);
                h.WithDialogs(() => h.Click("btnLB_SetAddress_SN"));
                Assert.Equal("Success", h.Text("lblLB_SetAddress_SN"));
                h.Click("btnLB_GetAddress_Idx");
                Assert.Equal("2", h.Text("lblLB_GetAddress_Idx"));
            }
        }

        [Fact]
        public void SetAddressOutOfRangeFailsWithoutTheReconnectBox()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // 256 must be refused before anything changes, so no box appears and the label
                // reads Failed.
                h.Set("udLB_SetAddress_Idx_Address", 256);
                Assert.Empty(h.WithDialogs(() => h.Click("btnLB_SetAddress_Idx")));
                Assert.Equal("Failed", h.Text("lblLB_SetAddress_Idx"));
            }
        }

        [Fact]
        public void ChangeAddressMovesTheSensor()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Set("udLB_ChangeAddress_NewAddress", 12);
                h.WithDialogs(() => h.Click("btnLB_ChangeAddress"));
                Assert.Equal("Success", h.Text("lblLB_ChangeAddress"));

                // udAddress has to follow the sensor to 12; otherwise the second change would
                // target address 2, which is now empty.
                h.Set("udAddress", 12);
                h.Set("udLB_ChangeAddress_NewAddress", 2);
                h.WithDialogs(() => h.Click("btnLB_ChangeAddress"));
                Assert.Equal("Success", h.Text("lblLB_ChangeAddress"));
            }
        }

        [Fact]
        public void GetIndexByAddressAndBySerial()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Click("btnLB_GetIndex_Addr");
                h.Click("btnLB_GetIndex_SN");
                Assert.Equal("2", h.Text("lblLB_GetIndex_Addr"));
                Assert.Equal("2", h.Text("lblLB_GetIndex_SN"));
            }
        }

        [Fact]
        public void AddressConflicts()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_AddressConflictExists");
                Assert.Equal("No", h.Text("lblLB_AddressConflictExists"));
                // Address 1 is already in use, so taking it would conflict; 77 is free.
                h.Set("udLB_WillAddressConflict", 1);
                h.Click("btnLB_WillAddressConflict");
                Assert.Equal("Yes", h.Text("lblLB_WillAddressConflict"));
                h.Set("udLB_WillAddressConflict", 77);
                h.Click("btnLB_WillAddressConflict");
                Assert.Equal("No", h.Text("lblLB_WillAddressConflict"));
            }
        }

        [Fact]
        public void BlinkLedByIndexAddressAndSerial()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // The same LED blink is requested by index, by address and by serial, and each
                // request reports in its own label.
                foreach (var by in new[] { "Idx", "Addr", "SN" })
                {
                    h.Click("btnLB_BlinkLED_" + by);
                    Assert.Equal("Success", h.Text("lblLB_BlinkLED_" + by));
                }
            }
        }

        [Fact]
        public void FirmwareAndDriverVersion()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Click("btnLB_GetFirmwareVersion");
                Assert.StartsWith("SIM 2.01", h.Text("lblVersion"));
                h.Click("btnLB_DriverVersion");
                Assert.Equal("203", h.Text("lblLB_DriverVersion"));
            }
        }

        [Fact]
        public void SerialNumberByIndexAndByAddress()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("btnLB_GetSerNo_Idx");
                h.Click("btnLB_GetSerNo_Addr");
                Assert.Equal("SIM001", h.Text("lblLB_GetSerNo_Idx"));
                Assert.Equal("SIM001", h.Text("lblLB_GetSerNo_Addr"));
            }
        }

        [Fact]
        public void IsSensorConnectedBySerialAndByAddress()
        {
            using (var h = new FormHarness())
            {
                // SIM002 is a connected serial, while address 5 has no sensor.
                h.Set("txtLB_IsSensorConnected_SN", "SIM002");
                h.Click("btnLB_IsSensorConnected_SN");
                Assert.Equal("Yes", h.Text("lblLB_IsSensorConnected_SN"));
                h.Set("udLB_IsSensorConnected_Addr", 5);
                h.Click("btnLB_IsSensorConnected_Addr");
                Assert.Equal("No", h.Text("lblLB_IsSensorConnected_Addr"));
            }
        }

        [Fact]
        public void CalibrationDueDateSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Set("dtLB_SetCalDueDate", new DateTime(2028, 3, 15));
                h.Click("btnLB_SetCalDueDate");
                Assert.Equal("Success", h.Text("lblLB_SetCalDueDate"));
                h.Click("btnLB_GetCalDueDate");
                // The due date comes back as two-digit month, day and year separated by slashes.
                Assert.Equal("03/15/28", h.Text("lblLB_GetCalDueDate"));
            }
        }

        [Fact]
        public void InitializeByIndexAddressSerialAndFromPulseSetup()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // The last entry is the initialize button from the pulse setup tab; its name has
                // no LB_ part, so the loop adds only the btn and lbl prefixes.
                foreach (var by in new[] { "LB_InitializeSensor_Idx", "LB_InitializeSensor_Addr", "LB_InitializeSensor_SN", "PPInitializeSensor_Addr" })
                {
                    h.Click("btn" + by);
                    Assert.Equal("Success", h.Text("lbl" + by));
                }
            }
        }

        [Fact]
        public void ButtonsWithNoSensorPickedFail()
        {
            using (var h = new FormHarness())
            {
                // With no sensor picked, each of these four buttons must write Failed, including
                // the ones that act by serial or by index.
                h.Click("btnLB_GetSerNo_Addr");
                h.Click("btnLB_SetCalDueDate");
                h.Click("btnLB_InitializeSensor_SN");
                h.Click("btnLB_BlinkLED_Idx");
                Assert.Equal("Failed", h.Text("lblLB_GetSerNo_Addr"));
                Assert.Equal("Failed", h.Text("lblLB_SetCalDueDate"));
                Assert.Equal("Failed", h.Text("lblLB_InitializeSensor_SN"));
                Assert.Equal("Failed", h.Text("lblLB_BlinkLED_Idx"));
            }
        }
    }
}
