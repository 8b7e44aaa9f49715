/*
 * Declares one part of the RgrTest_Tabbed form: the message and format strings it shows, the
 * fields behind its tabbed controls, and a few fields for sensor state. Some of the string
 * constants are fixed messages. Others are composite format strings whose numbered placeholders
 * String.Format fills with addresses, point counts or power readings. Many control fields come as
 * a button paired with a label, often with an input control beside them, and they are laid out one
 * tab page region after another. Only the StringBuilder field has an initializer, so every other
 * field declared here is null until something assigns it.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BelriLia {
    public partial class RgrTest_Tabbed : Form {
        #region Message/Format Definitions
        /// <summary>
        /// Holds exactly four space characters, so its Length is 4. Because it contains no braces,
        /// it can be concatenated into text or passed through String.Format without changing the
        /// result.
        /// </summary>
        const string MSG_4_SPC = "    ";
        /// <summary>
        /// Ends with a space so that text appended after the dash does not run into it. For
        /// example, MSG_ERROR_START + MSG_FAILED gives "Error - Failed" rather than "Error
        /// -Failed".
        /// </summary>
        const string MSG_ERROR_START = "Error - ";
        /// <summary>
        /// Contains no placeholders, so it can be shown as it stands. It pairs with MSG_SUCCESS as
        /// the two plain outcome words for an operation.
        /// </summary>
        const string MSG_FAILED = "Failed";
        /// <summary>
        /// The positive counterpart of MSG_FAILED. Both are short enough to fit a result label
        /// without wrapping the surrounding text.
        /// </summary>
        const string MSG_SUCCESS = "Success";
        /// <summary>
        /// Starts and ends with three dots, so it reads as a continuation when appended after other
        /// text, as in "Working...please wait...".
        /// </summary>
        const string MSG_PLEASE_WAIT = "...please wait...";

        /// <summary>
        /// Shown when no count is known yet. The literal question mark takes the place of a number,
        /// so the label keeps the same "Count = " prefix in both states.
        /// </summary>
        const string MSG_COUNT_UNKNOWN = "Count = ?";
        /// <summary>
        /// Has no placeholder and ends with a space, so a number is meant to be appended by
        /// concatenation: "Count = " + 3 gives "Count = 3". C# converts the integer with ToString
        /// before joining the two.
        /// </summary>
        const string MSG_COUNT_KNOWN = "Count = ";

        /// <summary>
        /// A fixed message with no address in it. This is the case to use when there is no address
        /// to report, unlike MSG_SENSOR_IS_NOT_CONNECTED, which needs one.
        /// </summary>
        const string MSG_NO_SENSOR_CONNECTED = "No sensor connected";
        /// <summary>
        /// The {0:d} placeholder uses the "d" specifier, which .NET supports only for integral
        /// types. String.Format(MSG_SENSOR_IS_NOT_CONNECTED, 7) gives "Sensor at address 7 is not
        /// connected", but passing a decimal or double throws FormatException. A
        /// NumericUpDown.Value is a decimal, so it must be converted to an integral type before it
        /// is formatted here.
        /// </summary>
        const string MSG_SENSOR_IS_NOT_CONNECTED = "Sensor at address {0:d} is not connected";
        /// <summary>
        /// Contains no braces or placeholders, so it can be displayed directly without going
        /// through String.Format.
        /// </summary>
        const string MSG_DISCONNECT_RECONNECT_SENSOR = "Please disconnect and reconnect sensor...then click OK";
        
        /// <summary>
        /// Pairs with MSG_ADDRESS_CHANGE_UNSUCCESSFUL. Neither string includes the address, so a
        /// caller that wants the number shown has to append it.
        /// </summary>
        const string MSG_ADDRESS_CHANGE_SUCCESSFUL = "The new address was successfully changed";
        const string MSG_ADDRESS_CHANGE_UNSUCCESSFUL = "The new address was not successfully changed";
        
        /// <summary>
        /// Asks the user to confirm and then wait. It has no placeholder, so it names no particular
        /// address.
        /// </summary>
        const string MSG_INITIALIZING_SENSOR = "The sensor must be initialized...click OK then wait";
        /// <summary>
        /// A fixed failure message with no address. MSG_SENSOR_FAILED_INITIALIZATION is the variant
        /// that takes an integral address argument.
        /// </summary>
        const string MSG_INITIALIZATION_FAILED = "Sensor initialization failed";

        /// <summary>
        /// The failure outcome of the address-conflict check. Its text, "Unknown error", is
        /// different from MSG_FAILED, so the two failure messages are not interchangeable.
        /// </summary>
        const string MSG_ADRESSCONFLICTEXISTS_FAILED = "Unknown error";
        /// <summary>
        /// With MSG_ADRESSCONFLICTEXISTS_FALSE and MSG_ADRESSCONFLICTEXISTS_FAILED, this gives
        /// three distinct texts: yes, no, and a failure that answers neither way.
        /// </summary>
        const string MSG_ADRESSCONFLICTEXISTS_TRUE = "Yes";
        const string MSG_ADRESSCONFLICTEXISTS_FALSE = "No";

        /// <summary>
        /// Dots on both ends and an integral {0:d} address.
        /// String.Format(MSG_SENSOR_TRYING_TO_INITALIZE, 12) gives "...initializing sensor at
        /// addr=12...".
        /// </summary>
        const string MSG_SENSOR_TRYING_TO_INITALIZE = "...initializing sensor at addr={0:d}...";
        /// <summary>
        /// Takes one integral argument, the address. It reports no counts, unlike the success form
        /// MSG_GET_TRACE_SUCCEEDED, which takes three.
        /// </summary>
        const string MSG_GET_TRACE_ERROR = "Unable to take a sweep and get the trace from addr {0:d}";
        /// <summary>
        /// Built from two literals joined with +. Because both are constants, the compiler folds
        /// them into a single constant string. The space at the end of the first literal stops
        /// "addr {0:d}" from running into "array". String.Format(MSG_GET_TRACE_SUCCEEDED, 5, 500,
        /// 480) gives "Sweep taken at addr 5 array sized to 500 points and 480 points were
        /// retrived". All three arguments must be integral because each placeholder uses "d".
        /// </summary>
        const string MSG_GET_TRACE_SUCCEEDED = "Sweep taken at addr {0:d} " +  
            "array sized to {1:d} points and {2:d} points were retrived";
        /// <summary>
        /// Takes one integral address argument. It names the address and reports the failure,
        /// without the wording of MSG_INITIALIZATION_FAILED.
        /// </summary>
        const string MSG_SENSOR_FAILED_INITIALIZATION = "Sensor at address {0:d} had an error during initialization";
        /// <summary>
        /// The failure counterpart of MSG_TRACE_LENGTH. It takes only the address, since no length
        /// is known when this message applies.
        /// </summary>
        const string MSG_TRACE_LENGTH_ERROR = "Unable to determine trace len at addr {0:d}";
        /// <summary>
        /// Two integral placeholders, the address and then the length.
        /// String.Format(MSG_TRACE_LENGTH, 5, 500) gives "Trace len at addr 5 is: 500 points".
        /// Swapping the argument order swaps the numbers in the text without raising any error.
        /// </summary>
        const string MSG_TRACE_LENGTH = "Trace len at addr {0:d} is: {1:d} points";
        /// <summary>
        /// Right-aligns an index in 6 characters with no decimals, then a power in 10 characters
        /// with two decimals, then appends " dBm". For index 3 and power -12.5 the result is "
        /// 3    -12.50 dBm". The fixed widths line up the columns when the strings are shown one
        /// per row in a fixed-width font. Values wider than the field are not cut off; they push
        /// the rest of the row to the right.
        /// </summary>
        const string FMT_INDEX_POWER = "{0,6:0}{1,10:0.00} dBm";
        #endregion

        #region Controls
        /// <summary>
        /// Only the selected TabPage is visible at a time. Controls on hidden pages still exist and
        /// keep their values, so code can read inputs from a page that is not showing.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabIndexAddress;
        private System.Windows.Forms.TabPage tabInitCW;
        private System.Windows.Forms.Button btnCloseAll;
        /// <summary>
        /// A ListBox shows each item through its ToString. Clearing Items removes what is shown but
        /// does not touch any data held elsewhere.
        /// </summary>
        private System.Windows.Forms.ListBox lstLB_SensorList;
        private System.Windows.Forms.Button btnLB_SensorList;
        private System.Windows.Forms.Label lblLB_SensorCount;
        private System.Windows.Forms.Button btnLB_SensorCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLB_WillAddressConflict;
        /// <summary>
        /// A NumericUpDown holds its Value as a decimal. An address taken from it needs an explicit
        /// conversion to an integral type before it is used with the "d" placeholders above.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udLB_WillAddressConflict;
        private System.Windows.Forms.Button btnLB_WillAddressConflict;
        private System.Windows.Forms.Label lblLB_AddressConflictExists;
        private System.Windows.Forms.Button btnLB_AddressConflictExists;
        /// <summary>
        /// Also decimal-valued. Its Minimum and Maximum bound what the user can enter, and setting
        /// Value outside that range in code throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udLB_ChangeAddress_NewAddress;
        private System.Windows.Forms.Button btnLB_ChangeAddress;
        private System.Windows.Forms.NumericUpDown udLB_SetAddress_Idx_Address;
        private System.Windows.Forms.Button btnLB_SetAddress_Idx;
        private System.Windows.Forms.Label lblLB_GetAddress_Idx;
        private System.Windows.Forms.Button btnLB_GetAddress_Idx;
        private System.Windows.Forms.Label lblLB_GetAddress_SN;
        private System.Windows.Forms.Button btnLB_GetAddress_SN;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnLB_GetFirmwareVersion;
        private System.Windows.Forms.Label lblLB_GetIndex_SN;
        private System.Windows.Forms.Button btnLB_GetIndex_SN;
        private System.Windows.Forms.Label lblLB_GetIndex_Addr;
        private System.Windows.Forms.Button btnLB_GetIndex_Addr;
        private System.Windows.Forms.Button btnLB_BlinkLED_SN;
        private System.Windows.Forms.Button btnLB_BlinkLED_Addr;
        private System.Windows.Forms.Button btnLB_BlinkLED_Idx;
        /// <summary>
        /// A CheckBox exposes its state as the bool Checked. Reading it has no side effects, so it
        /// can be tested at any point.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoFill;
        private System.Windows.Forms.GroupBox grpCurrentDevice;
        private System.Windows.Forms.ListBox lstOptions;
        private System.Windows.Forms.Label lblCurrMN;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Holds the address for the current device as a decimal Value. It sits in the same region
        /// as udIndex and txtSerNo, the three ways a device is identified in the control names on
        /// this page.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udAddress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown udIndex;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// A TextBox returns its content as a string, which is empty rather than null when the box
        /// is blank. An empty serial number is still a string and has to be checked for explicitly.
        /// </summary>
        private System.Windows.Forms.TextBox txtSerNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblLB_SetAddress_Idx;
        private System.Windows.Forms.Label lblLB_SetAddress_SN;
        private System.Windows.Forms.NumericUpDown udLB_SetAddress_SN_Addr;
        private System.Windows.Forms.Button btnLB_SetAddress_SN;
        private System.Windows.Forms.Label lblLB_ChangeAddress;
        private System.Windows.Forms.Label lblLB_BlinkLED_SN;
        private System.Windows.Forms.Label lblLB_BlinkLED_Addr;
        private System.Windows.Forms.Label lblLB_BlinkLED_Idx;
        private System.Windows.Forms.Label lblLB_GetCalDueDate;
        private System.Windows.Forms.Button btnLB_GetCalDueDate;
        /// <summary>
        /// A DateTimePicker's Value is a full DateTime that includes a time of day. Code that needs
        /// only the date should take Value.Date, or the time part will be carried along.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtLB_SetCalDueDate;
        private System.Windows.Forms.Button btnLB_SetCalDueDate;
        private System.Windows.Forms.Label lblLB_SetCalDueDate;
        private System.Windows.Forms.Label lblLB_GetSerNo_Addr;
        private System.Windows.Forms.Button btnLB_GetSerNo_Addr;
        private System.Windows.Forms.Label lblLB_GetSerNo_Idx;
        private System.Windows.Forms.Button btnLB_GetSerNo_Idx;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblLB_IsSensorConnected_Addr;
        private System.Windows.Forms.NumericUpDown udLB_IsSensorConnected_Addr;
        private System.Windows.Forms.Button btnLB_IsSensorConnected_Addr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Free text with no format enforced by the control. Whatever the user types, including
        /// leading or trailing spaces, arrives unchanged in Text.
        /// </summary>
        private System.Windows.Forms.TextBox txtLB_IsSensorConnected_SN;
        private System.Windows.Forms.Label lblLB_IsSensorConnected_SN;
        private System.Windows.Forms.Button btnLB_IsSensorConnected_SN;
        private System.Windows.Forms.Label lblLB_GetModelNumber_Addr;
        private System.Windows.Forms.Button btnLB_GetModelNumber_Addr;
        private System.Windows.Forms.Label lblLB_GetModelNumber_Idx;
        private System.Windows.Forms.Button btnLB_GetModelNumber_Idx;
        private System.Windows.Forms.Label lblLB_GetModelNumber_SN;
        private System.Windows.Forms.Button btnLB_GetModelNumber_SN;
        private System.Windows.Forms.Label lblLB_InitializeSensor_SN;
        private System.Windows.Forms.Label lblLB_InitializeSensor_Addr;
        private System.Windows.Forms.Label lblLB_InitializeSensor_Idx;
        private System.Windows.Forms.Button btnLB_InitializeSensor_SN;
        private System.Windows.Forms.Button btnLB_InitializeSensor_Addr;
        private System.Windows.Forms.Button btnLB_InitializeSensor_Idx;
        private System.Windows.Forms.CheckBox ckPulsePF;
        private System.Windows.Forms.CheckBox ckCWPF;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 when nothing is chosen. Code that indexes a list
        /// with SelectedIndex has to handle that case first.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLB_SetMeasurementPowerUnits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLB_GetMeasurementPowerUnits;
        private System.Windows.Forms.Button btnLB_GetMeasurementPowerUnits;
        private System.Windows.Forms.Label lblLB_SetMeasurementPowerUnits;
        private System.Windows.Forms.Button btnLB_SetMeasurementPowerUnits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A TextBox, not a NumericUpDown, so the averages count arrives as text. int.Parse throws
        /// FormatException on empty or non-numeric input, while int.TryParse returns false instead.
        /// </summary>
        private System.Windows.Forms.TextBox txtLB_GetAverages;
        private System.Windows.Forms.TextBox txtLB_SetAverages;
        private System.Windows.Forms.Button btnLB_GetAverages;
        private System.Windows.Forms.Label lblLB_SetAverages;
        private System.Windows.Forms.Button btnLB_SetAverages;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLB_GetFrequency;
        /// <summary>
        /// A frequency typed as text needs parsing before use. double.Parse follows the current
        /// culture's decimal separator, so "1.5" and "1,5" are read differently on different
        /// systems.
        /// </summary>
        private System.Windows.Forms.TextBox txtLB_SetFrequency;
        private System.Windows.Forms.Label lblLB_GetFrequency;
        private System.Windows.Forms.Button btnLB_GetFrequency;
        private System.Windows.Forms.Button btnLB_SetFrequency;
        private System.Windows.Forms.CheckBox cbLB_MeasurePulse;
        private System.Windows.Forms.Label lblLB_MeasurePulse;
        private System.Windows.Forms.Button btnLB_MeasurePulse;
        private System.Windows.Forms.CheckBox cbLB_MeasureCW;
        private System.Windows.Forms.Label lblLB_MeasureCW;
        private System.Windows.Forms.Button btnLB_MeasureCW;
        private System.Windows.Forms.Label lblLB_SetFrequency;
        private System.Windows.Forms.Label lblLB_GetAverages;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, and only while Enabled is
        /// true. A slow Tick handler freezes the form, and ticks that fall due during a long
        /// handler do not run alongside it.
        /// </summary>
        private System.Windows.Forms.Timer tmrLB_MeasureCW;
        /// <summary>
        /// The same kind of timer as tmrLB_MeasureCW. Its own Interval and Enabled state are
        /// separate, so enabling one timer does not affect the other.
        /// </summary>
        private System.Windows.Forms.Timer tmrLB_MeasurePulse;
        private System.Windows.Forms.TabPage tabLimits;
        /// <summary>
        /// The lower of a pair with udLB_SetDoubleSidedLimit_Upper. The two controls do not
        /// constrain each other, so a lower value above the upper one can be entered.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udLB_SetDoubleSidedLimit_Lower;
        private System.Windows.Forms.NumericUpDown udLB_SetDoubleSidedLimit_Upper;
        private System.Windows.Forms.Button btnLB_GetSingleSidedLimit;
        private System.Windows.Forms.Label lblGetSingleSidedLimit;
        private System.Windows.Forms.Button btnSetSingleSidedLimit;
        private System.Windows.Forms.Label lblSetSingleSidedLimit;
        /// <summary>
        /// A single decimal value, paired with cboSetSingleSidedLimit_Rule for the choice that goes
        /// with it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udSetSingleSidedLimit;
        private System.Windows.Forms.Label lblLB_SetDoubleSidedLimit;
        private System.Windows.Forms.Label lblGetDoubleSidedLimit;
        private System.Windows.Forms.Button btnSetDoubleSidedLimit;
        private System.Windows.Forms.Button btnGetDoubleSidedLimit;
        private System.Windows.Forms.Label lblLB_GetLimitEnabled_Rslt;
        private System.Windows.Forms.Label lblLB_SetLimitEnabled_Rslt;
        private System.Windows.Forms.Button btnLB_GetLimitEnabled;
        private System.Windows.Forms.Button btnLB_SetLimitEnabled;
        private System.Windows.Forms.Label lblLB_GetLimitEnabled_State;
        /// <summary>
        /// Another ComboBox whose SelectedIndex is -1 until an item is chosen, so code should check
        /// for a selection before mapping it to a state.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLB_SetLimitEnabled_State;
        private System.Windows.Forms.ComboBox cboSetSingleSidedLimit_Rule;
        private System.Windows.Forms.ComboBox cboLB_SetDoubleSidedLimit_Rule;
        private System.Windows.Forms.Label lblGetDoubleSidedLimit_Rslt;
        private System.Windows.Forms.TabPage tabMeasSettings_1;
        private System.Windows.Forms.Label lblLB_GetAntiAliasing;
        private System.Windows.Forms.Button btnLB_GetAntiAliasing;
        private System.Windows.Forms.Button btnLB_SetAntiAliasing;
        private System.Windows.Forms.ComboBox cboLB_SetAntiAliasing;
        private System.Windows.Forms.Label lblLB_SetAntiAliasing;
        private System.Windows.Forms.ComboBox cboSetAutoPulseEnabled;
        private System.Windows.Forms.Label lblSetAutoPulseEnabled;
        private System.Windows.Forms.Label lblGetAutoPulseEnabled;
        private System.Windows.Forms.Button btnGetAutoPulseEnabled;
        private System.Windows.Forms.Button btnSetAutoPulseEnabled;
        private System.Windows.Forms.Button btnLB_SetPulseCriteria;
        private System.Windows.Forms.Label lblLB_SetPulseCriteria;
        private System.Windows.Forms.NumericUpDown udLB_SetPulseCriteria;
        private System.Windows.Forms.Button btnLB_GetPulseCriteria;
        private System.Windows.Forms.Label lblLB_GetPulseCriteria;
        private System.Windows.Forms.Button btnSetDutyCyclePerCent;
        private System.Windows.Forms.Label lblSetDutyCyclePerCent;
        private System.Windows.Forms.NumericUpDown udSetDutyCyclePerCent;
        private System.Windows.Forms.ComboBox cboSetDutyCycleEnabled;
        private System.Windows.Forms.Label lblSetDutyCycleEnabled;
        private System.Windows.Forms.Label lblGetDutyCycleEnabled;
        private System.Windows.Forms.Button btnGetDutyCycleEnabled;
        private System.Windows.Forms.Button btnSetDutyCycleEnabled;
        private System.Windows.Forms.Button btnGetDutyCyclePerCent;
        private System.Windows.Forms.Label lblGetDutyCyclePerCent;
        private System.Windows.Forms.Button btnLB_GetOffset;
        private System.Windows.Forms.Label lblLB_GetOffset;
        private System.Windows.Forms.Button btnLB_SetOffset;
        private System.Windows.Forms.Label lblLB_SetOffset;
        private System.Windows.Forms.NumericUpDown udLB_SetOffset;
        private System.Windows.Forms.ComboBox cboLB_SetOffsetEnabled;
        private System.Windows.Forms.Label lblLB_SetOffsetEnabled;
        private System.Windows.Forms.Label lblLB_GetOffsetEnabled;
        private System.Windows.Forms.Button btnLB_GetOffsetEnabled;
        private System.Windows.Forms.Button btnLB_SetOffsetEnabled;
        private System.Windows.Forms.Button btnLB_GetCWReference;
        private System.Windows.Forms.Label lblLB_GetCWReference;
        private System.Windows.Forms.Button btnLB_SetCWReference;
        private System.Windows.Forms.Label lblLB_SetCWReference;
        private System.Windows.Forms.NumericUpDown udLB_SetCWReference;
        private System.Windows.Forms.Button btnLB_SetPulseReference;
        private System.Windows.Forms.Button btnLB_SetResponse;
        private System.Windows.Forms.ComboBox cboLB_SetResponseEnabled;
        private System.Windows.Forms.Label lblLB_SetResponseEnabled;
        private System.Windows.Forms.Label lblLB_GetResponseEnabled;
        private System.Windows.Forms.Button btnLB_GetResponseEnabled;
        private System.Windows.Forms.Button btnLB_SetResponseEnabled;
        private System.Windows.Forms.Label lblLB_SetResponse;
        private System.Windows.Forms.Label lblLB_SetPulseReference;
        private System.Windows.Forms.TabPage tabTriggering;
        private System.Windows.Forms.ComboBox cboSetTTLTriggerOutInverted;
        private System.Windows.Forms.Label lblSetTTLTriggerOutInverted;
        private System.Windows.Forms.Label lblGetTTLTriggerOutInverted;
        private System.Windows.Forms.Button btnGetTTLTriggerOutInverted;
        private System.Windows.Forms.Button btnSetTTLTriggerOutInverted;
        private System.Windows.Forms.ComboBox cboSetTTLTriggerOutEnabled;
        private System.Windows.Forms.Label lblSetTTLTriggerOutEnabled;
        private System.Windows.Forms.Label lblGetTTLTriggerOutEnabled;
        private System.Windows.Forms.Button btnGetTTLTriggerOutEnabled;
        private System.Windows.Forms.Button btnSetTTLTriggerOutEnabled;
        private System.Windows.Forms.ComboBox cboSetTTLTriggerInInverted;
        private System.Windows.Forms.Label lblSetTTLTriggerInInverted;
        private System.Windows.Forms.Label lblGetTTLTriggerInInverted;
        private System.Windows.Forms.Button btnGetTTLTriggerInInverted;
        private System.Windows.Forms.Button btnSetTTLTriggerInInverted;
        private System.Windows.Forms.ComboBox cboSetTTLTriggerInEnabled;
        private System.Windows.Forms.Label lblSetTTLTriggerInEnabled;
        private System.Windows.Forms.Label lblGetTTLTriggerInEnabled;
        private System.Windows.Forms.Button btnGetTTLTriggerInEnabled;
        private System.Windows.Forms.Button btnSetTTLTriggerInEnabled;
        private System.Windows.Forms.Button btnGetTTLTriggerInTimeOut;
        private System.Windows.Forms.Label lblGetTTLTriggerInTimeOut;
        private System.Windows.Forms.Button btnSetTTLTriggerInTimeOut;
        private System.Windows.Forms.Label lblSetTTLTriggerInTimeOut;
        /// <summary>
        /// The decimal Value must be converted before use as an integral timeout, and the
        /// conversion truncates or rounds depending on the method used. Convert.ToInt32 rounds 2.5
        /// to 2, while a cast to int gives 2 by truncation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udSetTTLTriggerInTimeOut;
        private System.Windows.Forms.TabPage tabRecorderOut;
        private System.Windows.Forms.Button btnGetRecorderOutSetup;
        private System.Windows.Forms.Label lblGetRecorderOutSetup;
        private System.Windows.Forms.Button btnSetRecorderOutSetup;
        private System.Windows.Forms.Label lblSetRecorderOutSetup;
        /// <summary>
        /// Paired with udSetRecorderOutSetup_One, so two decimal values are read together for one
        /// setup operation. The order in which they are passed matters because both are plain
        /// numbers.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udSetRecorderOutSetup_Zero;
        private System.Windows.Forms.NumericUpDown udSetRecorderOutSetup_One;
        private System.Windows.Forms.ComboBox cboSetRecorderOutEnabled;
        private System.Windows.Forms.Label lblSetRecorderOutEnabled;
        private System.Windows.Forms.Label lblGetRecorderOutEnabled;
        private System.Windows.Forms.Button btnGetRecorderOutEnabled;
        private System.Windows.Forms.Button btnSetRecorderOutEnabled;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPPSetup;
        private System.Windows.Forms.TabPage tabPPMarkers;
        private System.Windows.Forms.TabPage tabPPGates;
        private System.Windows.Forms.Label lblPPInitializeSensor_Addr;
        private System.Windows.Forms.Button btnPPInitializeSensor_Addr;
        private System.Windows.Forms.Button btnPP_SetSweepTime;
        private System.Windows.Forms.ComboBox cboSetSweepTime;
        /// <summary>
        /// Declared with the short type name Label, unlike the surrounding fields. It names the
        /// same System.Windows.Forms.Label type through the using directive at the top.
        /// </summary>
        private Label lblSetSweepTime;
        private System.Windows.Forms.Button btnGetSweepTime;
        private System.Windows.Forms.Label lblGetSweepTime;
        private System.Windows.Forms.Button btnPP_GetTraceLength;
        private System.Windows.Forms.Label lblPP_GetTraceLength;
        private System.Windows.Forms.Button bntPP_GetTriggerSoure;
        private System.Windows.Forms.Label lblPP_GetTriggerSoure;
        private System.Windows.Forms.Button btnPP_SetTriggerSoure;
        private System.Windows.Forms.ComboBox cboPP_SetTriggerSoure;
        private System.Windows.Forms.Label lblPP_SetTriggerSoure;
        private System.Windows.Forms.Label lblPP_GetTriggerLevel;
        private System.Windows.Forms.Button btnPP_GetTriggerLevel;
        /// <summary>
        /// A decimal level value. Negative numbers are possible only if Minimum is set below zero,
        /// since the control rejects values outside its range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPP_SetTriggerLevel_Level;
        private System.Windows.Forms.Button btnPP_SetTriggerLevel;
        private System.Windows.Forms.Label lblPP_SetTriggerLevel;
        private System.Windows.Forms.Label lblPP_GetAvgMode;
        private System.Windows.Forms.Label lblPP_SetAvgMode;
        private System.Windows.Forms.Button btnPP_GetAvgMode;
        private System.Windows.Forms.Button btnPP_SetAvgMode;
        private System.Windows.Forms.ComboBox cboPP_SetAvgMode;
        private System.Windows.Forms.NumericUpDown udPP_SetSweepDelay_Delay;
        private System.Windows.Forms.Button btnPP_SetSweepDelay;
        private System.Windows.Forms.Label lblPP_SetSweepDelay;
        private System.Windows.Forms.Button btnPP_SetPoles;
        private System.Windows.Forms.ComboBox cboPP_SetPoles;
        private System.Windows.Forms.Label lblPP_SetPoles;
        private System.Windows.Forms.Button btnPP_SetFilter;
        private System.Windows.Forms.ComboBox cboPP_SetFilter;
        private System.Windows.Forms.Label lblPP_SetFilter;
        private System.Windows.Forms.Button btnPP_GetSweepDelay;
        private System.Windows.Forms.Button btnPP_GetPoles;
        private System.Windows.Forms.Button btnPP_GetFilter;
        private System.Windows.Forms.Button btnPP_GetTraceAvgs;
        /// <summary>
        /// A count entered as a decimal. Its DecimalPlaces setting decides whether fractions can be
        /// typed at all.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPP_SetTraceAvgs_Avgs;
        private System.Windows.Forms.Button btnPP_SetTraceAvgs;
        private System.Windows.Forms.Label lblPP_SetTraceAvgs;
        private System.Windows.Forms.Label lblPP_GetTraceAvgs;
        private System.Windows.Forms.Label lblPP_GetSweepDelay;
        private System.Windows.Forms.Label lblPP_GetPoles;
        private System.Windows.Forms.Label lblPP_GetFilter;
        private System.Windows.Forms.TabPage tabGetTrace;
        private System.Windows.Forms.Button btnPP_GetTrace;
        private System.Windows.Forms.Label lblPP_GetTrace;
        /// <summary>
        /// A ListBox whose items can hold strings formatted with FMT_INDEX_POWER. Adding many items
        /// one by one is slow unless BeginUpdate and EndUpdate wrap the loop.
        /// </summary>
        private System.Windows.Forms.ListBox lstPP_GetTrace;
        private System.Windows.Forms.Button btnGetSweepDelayMode;
        private System.Windows.Forms.Label lblGetSweepDelayMode;
        private System.Windows.Forms.Button btnSetSweepDelayMode;
        private System.Windows.Forms.Label lblSetSweepDelayMode;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// One of two inputs in this region, with udPP_GetPeaks_Idx_PkCrit_Mkrs. A parallel pair
        /// with the _Gates suffix appears further down, and the two pairs are separate controls
        /// with separate values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPP_GetPeaks_Idx_MeasThresh_Mkrs;
        private System.Windows.Forms.NumericUpDown udPP_GetPeaks_Idx_PkCrit_Mkrs;
        private System.Windows.Forms.Label lblPP_CurrTrace2AnalysisTrace_Mrks;
        private System.Windows.Forms.Button btnPP_CurrTrace2AnalysisTrace_Mrks;
        private System.Windows.Forms.Label lblPP_GetPeaks_Val_Count;
        private System.Windows.Forms.Label lblPP_GetPeaks_Idx_Count;
        /// <summary>
        /// Peaks shown by index, with lstPP_GetPeaks_Val beside it for values. The counts go to
        /// lblPP_GetPeaks_Idx_Count and lblPP_GetPeaks_Val_Count, which can use MSG_COUNT_KNOWN or
        /// MSG_COUNT_UNKNOWN.
        /// </summary>
        private System.Windows.Forms.ListBox lstPP_GetPeaks_Idx;
        private System.Windows.Forms.Button btnPP_GetPeaks_Idx;
        private System.Windows.Forms.ListBox lstPP_GetPeaks_Val;
        private System.Windows.Forms.Button btnPP_GetPeaksFromTr_Val;
        private System.Windows.Forms.Label lblPP_MarkerNextPk;
        private System.Windows.Forms.Button btnPP_MarkerNextPk;
        private System.Windows.Forms.Label lblPP_MarkerToLowestPk;
        private System.Windows.Forms.Button btnPP_MarkerToLowestPk;
        private System.Windows.Forms.Label lblPP_MarkerPrevPk;
        private System.Windows.Forms.Button btnPP_MarkerPrevPk;
        private System.Windows.Forms.Label lblPP_MarkerToLastPk;
        private System.Windows.Forms.Button btnPP_MarkerToLastPk;
        private System.Windows.Forms.Label lblPP_MarkerToFirstPk;
        private System.Windows.Forms.Button btnPP_MarkerToFirstPk;
        private System.Windows.Forms.Label lblPP_MarkerPkHigher;
        private System.Windows.Forms.Button btnPP_MarkerPkHigher;
        private System.Windows.Forms.Label lblPP_MarkerPkLower;
        private System.Windows.Forms.Button btnPP_MarkerPkLower;
        private System.Windows.Forms.Label lblPP_SetMarkerMode;
        private System.Windows.Forms.Label lblPP_MarkerToPk;
        private System.Windows.Forms.Button btnPP_MarkerToPk;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblPP_GetMarkerMode;
        private System.Windows.Forms.Button btnPP_GetMarkerMode;
        private System.Windows.Forms.ComboBox cboPP_SetMarkerMode;
        /// <summary>
        /// Selects which marker the marker operations on this page apply to. Its decimal Value
        /// needs converting to an integral index before use.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udMkrIdx;
        private System.Windows.Forms.Button btnPP_SetMarkerMode;
        /// <summary>
        /// One control whose name covers both setting and getting a marker position. The same Value
        /// field can be written before a set and overwritten with the result of a get.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udSetGetMarkerPosition;
        private System.Windows.Forms.Label lblSetGetMarkerPosition;
        private System.Windows.Forms.Button btnSetGetMarkerPosition;
        private System.Windows.Forms.NumericUpDown udSetGetMarkerTime;
        private System.Windows.Forms.Label lblSetGetMarkerTime;
        private System.Windows.Forms.Button btnSetGetMarkerTime;
        private System.Windows.Forms.Label lblGetMarkerAmp;
        private System.Windows.Forms.Button btnGetMarkerAmp;
        private System.Windows.Forms.Label lblGetMarkerDeltaAmp;
        private System.Windows.Forms.Button btnGetMarkerDeltaAmp;
        private System.Windows.Forms.NumericUpDown udSetGetDeltaMarkerTime;
        private System.Windows.Forms.Label lblSetGetDeltaMarkerTime;
        private System.Windows.Forms.Button btnSetGetDeltaMarkerTime;
        private System.Windows.Forms.ComboBox cboSetSweepDelayMode;
        private System.Windows.Forms.Button btnPP_GetTraceLength_Tr;
        private System.Windows.Forms.Label lblPP_GetTraceLength_Tr;
        private System.Windows.Forms.Button btnPP_GetAnalysisTraceLength;
        private System.Windows.Forms.Label lblPP_GetAnalysisTraceLength;
        private System.Windows.Forms.Label lblPP_CurrTrace2AnalysisTrace;
        private System.Windows.Forms.Button btnPP_CurrTrace2AnalysisTrace;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ToolTip tt;
        /// <summary>
        /// Paired with udGateStartTime. Like the limit pair above, the controls do not stop an end
        /// time below the start time.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udGateEndTime;
        private System.Windows.Forms.Label lblGateEndTime;
        private System.Windows.Forms.Button btnGateEndTime;
        private System.Windows.Forms.NumericUpDown udGateStartTime;
        private System.Windows.Forms.Label lblGateStartTime;
        private System.Windows.Forms.Button btnGateStartTime;
        private System.Windows.Forms.Label lblGatePositionIsValid;
        private System.Windows.Forms.Button btnGatePositionIsValid;
        private System.Windows.Forms.NumericUpDown udGateEndPosition_Pos;
        private System.Windows.Forms.Label lblGateEndPosition;
        private System.Windows.Forms.Button btnGateEndPosition;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown udGateStartPosition_Pos;
        private System.Windows.Forms.Label lblGateStartPosition;
        private System.Windows.Forms.Button btnGateStartPosition;
        private System.Windows.Forms.Label lblPP_SetGateMode;
        private System.Windows.Forms.ComboBox cboPP_SetGateMode_Mode;
        private System.Windows.Forms.Button btnPP_SetGateMode;
        /// <summary>
        /// udStartEndTime_Start and udStartEndTime_End feed a single button, btnStartEndTime, so
        /// both values are read together in one operation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udStartEndTime_End;
        private System.Windows.Forms.NumericUpDown udStartEndTime_Start;
        private System.Windows.Forms.Label lblStartEndTime;
        private System.Windows.Forms.Button btnStartEndTime;
        private System.Windows.Forms.NumericUpDown udStartEndPos_End;
        private System.Windows.Forms.NumericUpDown udStartEndPos_Start;
        private System.Windows.Forms.Label lblStartEndPos;
        private System.Windows.Forms.Button btnStartEndPos;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Button btnStartTime;
        private System.Windows.Forms.Label lblStartPos;
        private System.Windows.Forms.Button btnStartPos;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Button btnEndTime;
        private System.Windows.Forms.Label lblEndPos;
        private System.Windows.Forms.Button btnEndPos;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Selects the gate for the gate operations, the counterpart of udMkrIdx for markers. It
        /// needs the same decimal-to-integral conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udGateIdx;
        private System.Windows.Forms.Label lblPP_CurrTrace2AnalysisTrace_Gates;
        private System.Windows.Forms.Button btnPP_CurrTrace2AnalysisTrace_Gates;
        private System.Windows.Forms.Label lblPP_MarkerPosIsValid;
        private System.Windows.Forms.Button btnPP_MarkerPosIsValid;
        private System.Windows.Forms.Label lblPP_GetGateDroop;
        private System.Windows.Forms.Button btnPP_GetGateDroop;
        private System.Windows.Forms.Label lblPP_GetGateDutyCycle;
        private System.Windows.Forms.Button btnPP_GetGateDutyCycle;
        private System.Windows.Forms.Label lblPP_GetGatePRF;
        private System.Windows.Forms.Button btnPP_GetGatePRF;
        private System.Windows.Forms.Label lblPP_GetGatePRT;
        private System.Windows.Forms.Button btnPP_GetGatePRT;
        private System.Windows.Forms.Label lblPP_GetGatePulseWidth;
        private System.Windows.Forms.Button btnPP_GetGatePulseWidth;
        private System.Windows.Forms.Label lblPP_GetGateFallTime;
        private System.Windows.Forms.Button btnPP_GetGateFallTime;
        private System.Windows.Forms.Label lblPP_GetGateRiseTime;
        private System.Windows.Forms.Button btnPP_GetGateRiseTime;
        private System.Windows.Forms.Label lblPP_GetGateCrestFactor;
        private System.Windows.Forms.Button btnPP_GetGateCrestFactor;
        private System.Windows.Forms.Label lblPP_GetGateAveragePower;
        private System.Windows.Forms.Button btnPP_GetGateAveragePower;
        private System.Windows.Forms.Label lblPP_GetGatePeakPower;
        private System.Windows.Forms.Button btnPP_GetGatePeakPower;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button button46;
        /// <summary>
        /// A PictureBox shows whatever Image is assigned to it. Replacing the Image does not
        /// dispose of the old one, which keeps its GDI resources until disposed or collected.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTrace;
        private System.Windows.Forms.Button btnDraw;
        private System.Windows.Forms.Button btnPP_GetTraceDC;
        private System.Windows.Forms.Button btnPP_GetTracePkPwr;
        private System.Windows.Forms.Button btnPP_GetTraceCrestFactor;
        private System.Windows.Forms.Button btnPP_GetTracePulsePower;
        private System.Windows.Forms.Button btnPP_GetTraceAvgPower;
        private System.Windows.Forms.Label lblPP_GetTraceDC;
        private System.Windows.Forms.Label lblPP_GetTracePkPwr;
        private System.Windows.Forms.Label lblPP_GetTraceCrestFactor;
        private System.Windows.Forms.Label lblPP_GetTracePulsePower;
        private System.Windows.Forms.Label lblPP_GetTraceAvgPower;
        private System.Windows.Forms.ComboBox cboPP_SetTriggerOut;
        private System.Windows.Forms.Button btnPP_GetTriggerOut;
        private System.Windows.Forms.Label lblPP_GetTriggerOut;
        private System.Windows.Forms.Button btnPP_SetTriggerOut;
        private System.Windows.Forms.Label lblPP_SetTriggerOut;
        private System.Windows.Forms.ComboBox cboPP_SetTriggerEdge;
        private System.Windows.Forms.Button btnPP_GetTriggerEdge;
        private System.Windows.Forms.Label lblPP_GetTriggerEdge;
        private System.Windows.Forms.Button btnPP_SetTriggerEdge;
        private System.Windows.Forms.Label lblPP_SetTriggerEdge;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label75;
        /// <summary>
        /// The gate-page copy of the threshold input. It is separate from
        /// udPP_GetPeaks_Idx_MeasThresh_Mkrs, so a value entered on one tab does not carry over to
        /// the other.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPP_GetPeaks_Idx_MeasThresh_Gates;
        private System.Windows.Forms.NumericUpDown udPP_GetPeaks_Idx_PkCrit_Gates;
        private System.Windows.Forms.Label lblPP_GetGateOverShoot;
        private System.Windows.Forms.Button btnPP_GetGateOverShoot;
        private System.Windows.Forms.Label lblLB_DriverVersion;
        private System.Windows.Forms.Button btnLB_DriverVersion;
        private System.Windows.Forms.Label lblPP_GetGatePulsePower;
        private System.Windows.Forms.Button btnPP_GetGatePulsePower;
        /// <summary>
        /// A third UI-thread timer, separate from the two measurement timers. Each timer keeps its
        /// own Interval and Enabled state.
        /// </summary>
        private System.Windows.Forms.Timer tmrDiagCW;
        /// <summary>
        /// A FolderBrowserDialog returns DialogResult.OK from ShowDialog only when the user
        /// confirms. SelectedPath should be read only in that case, since on cancel it keeps its
        /// earlier value.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog brwsPath;
        private System.Windows.Forms.TabPage tabDiag;
        private System.Windows.Forms.CheckBox chkLog2File;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnNewDefault;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnBrowse;
        /// <summary>
        /// Holds a folder path as text. txtFileName holds the name separately, so the two strings
        /// have to be joined to get a full file path.
        /// </summary>
        private System.Windows.Forms.TextBox txtPath;
        /// <summary>
        /// rbCreateOverwrite and rbAppend are radio buttons. Only one radio button in the same
        /// parent container can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCreateOverwrite;
        private System.Windows.Forms.RadioButton rbAppend;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown udAverages;
        private System.Windows.Forms.CheckBox chkLogToList;
        private System.Windows.Forms.CheckBox chkContinuousDiag;
        private System.Windows.Forms.Button btnClrDiagList;
        /// <summary>
        /// A ListBox for results. It keeps every item added until cleared, so in continuous use its
        /// Items collection grows with each entry.
        /// </summary>
        private System.Windows.Forms.ListBox lstDiagRslt;
        private System.Windows.Forms.Button btnLB_DiagCW;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.NumericUpDown udPulseEdgesTime;
        private System.Windows.Forms.Label lblPulseEdgesTime;
        private System.Windows.Forms.Button btnPP_GetPulseEdgesTime;
        private System.Windows.Forms.NumericUpDown udPulseEdgesPos;
        private System.Windows.Forms.Label lblPulseEdgesPos;
        private System.Windows.Forms.Button btnPP_GetPulseEdgesPosition;
        private System.Windows.Forms.Label lblGetMarkerTime;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblGetMarkerPosition;
        private System.Windows.Forms.Button btnGetMarkerPosition;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblGetDeltaMarkerTime;
        private System.Windows.Forms.Button btnGetDeltaMarkerTime;
        private System.Windows.Forms.Button cmdDiagSweep;
        private System.Windows.Forms.Label lblDiagSweepPass;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbDiagCont;
        private System.Windows.Forms.RadioButton rbDiagSgl;
        /// <summary>
        /// Its decimal Value must be converted to a positive int before it is given to a Timer.
        /// Timer.Interval throws ArgumentOutOfRangeException for values below 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udDiagSweepInterval;
        /// <summary>
        /// Another UI-thread timer. Setting its Interval while it is enabled restarts the countdown
        /// from the new value.
        /// </summary>
        private System.Windows.Forms.Timer tmrContSweep;
        private System.Windows.Forms.Label lblDiagSweepFail;
        /// <summary>
        /// label77 through label81 are internal rather than private, so any code in the same
        /// assembly can reach them, not just this class.
        /// </summary>
        internal System.Windows.Forms.Label label77;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.Label label80;
        internal System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label lblBurstMin;
        private System.Windows.Forms.CheckBox chkBurstTrigExt;
        private System.Windows.Forms.Label lblBurstAvg;
        /// <summary>
        /// A decimal input paired with udBurstDelay. Both need conversion before they are used as
        /// integral times.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udBurstTime;
        private System.Windows.Forms.NumericUpDown udBurstDelay;
        private System.Windows.Forms.Label lblBurstPeak;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Label lblPP_GetTimeOut;
        private System.Windows.Forms.Button btnPP_GetTimeOut;
        private System.Windows.Forms.NumericUpDown udPP_SetTimeOut;
        private System.Windows.Forms.Button btnPP_SetTimeOut;
        private System.Windows.Forms.Label lblPP_SetTimeOut;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.CheckBox chkAddCode;

        #endregion

        #region RGR API State Variables
        /// <summary>
        /// An array of LB_API2_Declarations.SDByte. It is null until assigned, and its length comes
        /// from whatever array is stored in it, not from this declaration.
        /// </summary>
        LB_API2_Declarations.SDByte[] sensDesc;
        /// <summary>
        /// Declared as String, which is the same type as the C# string keyword. It is null until
        /// assigned, so string.IsNullOrEmpty covers both the unset and the empty case.
        /// </summary>
        String currSN;
        /// <summary>
        /// The only field here with an initializer. One instance is created with each form and
        /// shared by every member of the class, so text appended to it stays there until Clear is
        /// called or Length is set to 0.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Null until a trace array is stored. MSG_GET_TRACE_SUCCEEDED takes the array size and the
        /// number of points retrieved as separate arguments, so this declaration does not show that
        /// Length equals the number of points filled.
        /// </summary>
        double[] trAry;
        #endregion
    }
}
