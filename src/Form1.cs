/*
 * A Windows Forms front end that mirrors the 16 registers of a TS3A227E through an MSP430
 * LaunchPad reached over a serial port. Register values live in the Registers array. Button and
 * grid-cell handlers turn user actions into short command frames written by Write_To_LaunchPad.
 * Replies arrive on the port's DataReceived thread, are parsed there, and are marshalled with
 * Invoke to SerialPort_Update, which stores them and then redraws the grid with UpdateRegisterMap
 * and the decoded labels with Update_UI. USB arrival notifications can replace the port object at
 * runtime, and Initialize_Serial_Port can rebuild it after a failed write, so every path reaches
 * the port only through the shared MSP430_Port field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using LibUsbDotNet.DeviceNotify;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region Declarations
        // Declarations 
        delegate void UpdateReady(byte[] input);

        // USB device instance definition
        public UsbDevice MyUsbDevice;
        /// <summary>
        /// The single port object shared by all senders and by the receive handler; Connect,
        /// Initialize_Serial_Port and Write_To_LaunchPad may each replace it with a new instance.
        /// </summary>
        SafeSerialPort MSP430_Port;

        public UsbDeviceFinder MyUsbFinder = new UsbDeviceFinder("0451");

        /// <summary>
        /// Opened during field initialization, so notifications can start before the constructor
        /// body has run; its events are routed to OnDeviceNotifyEvent.
        /// </summary>
        public IDeviceNotifier UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();

        // Register data lists
        List<string> Column_names = new List<string>();
        /// <summary>
        /// Each entry holds the 16 values of one grid column (one per register), paired by index
        /// with Column_names, despite the list's name.
        /// </summary>
        List<string[]> Row_names = new List<string[]>();

        /// <summary>
        /// Local copy of the device registers indexed by address, which is also the grid row index;
        /// clicks edit it in place and serial replies overwrite it.
        /// </summary>
        byte[] Registers = new byte[16];

        /// <summary>
        /// Status byte kept alongside the registers: bit 0x02 drives the /MIC indicator, bit 0x08
        /// the /INT indicator, and bit 0x40 follows the Auto Read checkbox.
        /// </summary>
        byte EVM_Status = 0;
        bool Auto_Write = false;

        /// <summary>
        /// Scratch buffer reused by every sender: byte 0 holds the command and the following bytes
        /// the address and value; at most 3 bytes are ever written from it.
        /// </summary>
        byte[] Serialbuffer = new byte[5];
        
        #endregion

        // Constructor
        #region public Form1()
        
        public Form1()
        {
            // Starting value of the status byte; its 0x40 bit is set, which agrees with the Auto
            // Read checkbox starting out checked.
            EVM_Status = 0x74;
            // Hooked before InitializeComponent, so an early arrival event reaches Connect before
            // the controls and the table exist.
            UsbDeviceNotifier.OnDeviceNotify += new EventHandler<DeviceNotifyEventArgs>(OnDeviceNotifyEvent);

            InitializeComponent();

            // Needs dataGridView1, so it must follow InitializeComponent.
            InitializeRegisterTable();
            
            // Always leaves MSP430_Port non-null, even when no port is found, so the IsOpen test
            // below and later sends can rely on the field.
            Initialize_Serial_Port();

            if (MSP430_Port.IsOpen)
            {
                // The same one-byte request Read_All_button_Click sends; the reply is handled
                // asynchronously by MSP430_Port_DataReceived, which fills the grid on startup.
                Serialbuffer[0] = 0x40;
                
                try
                {
                    Write_To_LaunchPad(Serialbuffer, 0, 1);
                }
                catch
                {
                    MessageBox.Show("Communication with MSP430 Launchpad Failed");
                }
            }
        }

        #endregion

        // Auto_Detect Serial port with 
        #region private string AutodetectMSP430Port()
        private string AutodetectMSP430Port()
        {
            // Queries WMI for serial ports and returns the DeviceID (a name such as "COM3") of the
            // first port whose Description contains "MSP430".
            ManagementScope Scope = new ManagementScope();

            SelectQuery Query = new SelectQuery("SELECT * FROM Win32_SerialPort");

            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Scope, Query);
            
            try
            {
                // Any WMI failure, including a port with no Description, is swallowed and treated
                // as not found.
                foreach (ManagementObject WmiDevice in Searcher.Get())
                {
                    if (WmiDevice["Description"].ToString().Contains("MSP430"))
                    {
                        return WmiDevice["DeviceID"].ToString();
                    }
                }
            }
            catch 
            {

            }

            // Reached when nothing matched; the null return makes Initialize_Serial_Port leave its
            // new port unconfigured and closed.
            MessageBox.Show("Could not detect COM PORT");
            return null;
        }
        #endregion


        // Event handler where when pressed, sends the status message to the MSP430 launchpad
        #region private void Read_All_button_Click(object sender, EventArgs e)
        private void Read_All_button_Click(object sender, EventArgs e)
        {
            // This will read all of the registers of the TS3A227E
            Serialbuffer[0] = 0x40;
            
            // Any exception escaping the write is reported to the user rather than propagated out
            // of the click handler.
            try
            {
                Write_To_LaunchPad(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Communication with MSP430 Launchpad Failed");
            }
        }
        #endregion

        // Event handler for reading a single register
        #region private void Read_Click(object sender, EventArgs e)
        private void Read_Click(object sender, EventArgs e)
        {
            // Determine which button generated the Click event

            Button Pressed_button = (Button)sender;
            // One command byte for a single-register read, followed by the address taken from the
            // button name; a name not listed sends nothing.
            Serialbuffer[0] = 0x20;
            switch (Pressed_button.Name)
            {
                case "Reg0_R":
                    Serialbuffer[1] = 0x00;
                    Write_To_LaunchPad(Serialbuffer, 0, 2);
                    break;
                case "Reg1_R":
	                Serialbuffer[1] = 0x01;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg2_R":
	                Serialbuffer[1] = 0x02;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg3_R":
	                Serialbuffer[1] = 0x03;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg4_R":
	                Serialbuffer[1] = 0x04;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg5_R":
	                Serialbuffer[1] = 0x05;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg6_R":
	                Serialbuffer[1] = 0x06;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg7_R":
	                Serialbuffer[1] = 0x07;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg8_R":
	                Serialbuffer[1] = 0x08;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "Reg9_R":
	                Serialbuffer[1] = 0x09;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegA_R":
	                Serialbuffer[1] = 0x0A;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegB_R":
	                Serialbuffer[1] = 0x0B;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegC_R":
	                Serialbuffer[1] = 0x0C;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegD_R":
	                Serialbuffer[1] = 0x0D;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegE_R":
	                Serialbuffer[1] = 0x0E;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

                case "RegF_R":
	                Serialbuffer[1] = 0x0F;
	                Write_To_LaunchPad(Serialbuffer, 0, 2);
	                break;

            }
        }
        #endregion

        // Event handler for writing a single button
        #region private void Write_Click(object sender, EventArgs e)
        private void Write_Click(object sender, EventArgs e)
        {
            Button Pressed_button = (Button)sender;
            // Write frame: command byte, address, then the value currently held in Registers for
            // that address, as edited in the grid.
            Serialbuffer[0] = 0x10;
            switch (Pressed_button.Name)
            {
                case "Reg3_W":
                    Serialbuffer[1] = 0x03;
                    Serialbuffer[2] = Registers[0x03];
                    // The value sent is whatever the grid edits left in Registers, already
                    // stripped of reserved bits by dataGridView1_CellClick.
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
                    break;
                case "Reg4_W":
	                Serialbuffer[1] = 0x04;
	                Serialbuffer[2] = Registers[0x04];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "Reg5_W":
	                Serialbuffer[1] = 0x05;
	                Serialbuffer[2] = Registers[0x05];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "Reg6_W":
	                Serialbuffer[1] = 0x06;
	                Serialbuffer[2] = Registers[0x06];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "Reg7_W":
	                Serialbuffer[1] = 0x07;
	                Serialbuffer[2] = Registers[0x07];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "Reg8_W":
                    Serialbuffer[1] = 0x08;
                    Serialbuffer[2] = Registers[0x08];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
                    break;

                case "RegD_W":
	                Serialbuffer[1] = 0x0D;
	                Serialbuffer[2] = Registers[0x0D];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "RegE_W":
	                Serialbuffer[1] = 0x0E;
	                Serialbuffer[2] = Registers[0x0E];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;

                case "RegF_W":
	                Serialbuffer[1] = 0x0F;
	                Serialbuffer[2] = Registers[0x0F];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
	                break;
            }
        }
        #endregion

        #region private void Auto_Read_CB_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// The designer sets Checked before attaching this handler, so it runs only on later
        /// changes, never during InitializeComponent.
        /// </summary>
        private void Auto_Read_CB_CheckedChanged(object sender, EventArgs e)
        {
            Serialbuffer[0] = 0x08;
            if (Auto_Read_CB.Checked == true)
            {
                // Only bit 6 of the status byte is changed; the rest is kept and the whole byte is
                // sent.
                EVM_Status |= 0x40;
            }
            else
            {
                // 0xBF clears bit 6 alone, for example 0x74 & 0xBF = 0x34.
                EVM_Status &= 0xBF;
            }
            Serialbuffer[1] = EVM_Status;
            // Sends the command byte and the updated status, then refreshes the indicators locally
            // without waiting for a reply.
            Write_To_LaunchPad(Serialbuffer, 0, 2);
            Update_Color_Indicators();
        }
        #endregion

        // Event handler determines what the user has clicked on in the GUI
        #region private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int temp = 0;
            Byte register_bit_to_set = 0;

            // Clears the highlight so the cell colours set by UpdateRegisterMap stay visible.
            dataGridView1.ClearSelection();

            // Columns run Address, Register, Reg Value, Bit7 … Bit0, so column 3 maps to bit 7 and
            // column 10 to bit 0; columns 0–2 give 10, 9 and 8, which match no case and change
            // nothing.
            register_bit_to_set = (Byte)(10-e.ColumnIndex);

            // Determine which cell the user selected
            if ((e.RowIndex < 9 & e.RowIndex > 2) || (e.RowIndex < 17 & e.RowIndex > 11))
            {
                // Each case XORs one bit by testing it and then clearing or setting it; rows 3–8
                // and 12–15 are the only ones acted on, since the table holds 16 rows.
                switch (register_bit_to_set)
                {
                        // Selected Bit 0
                    case 0:
                        temp = Registers[e.RowIndex] & (0x01);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xFE;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x01);
                        }
                        break;

                        // Selected Bit 1
                    case 1:
                        temp = Registers[e.RowIndex] & (0x02);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xFD;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x02);
                        }
                        break;

                        // Selected Bit 2
                    case 2:
                        temp = Registers[e.RowIndex] & (0x04);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xFB;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x04);
                        }
                        break;

                        // Selected Bit 3
                    case 3:
                        temp = Registers[e.RowIndex] & (0x08);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xF7;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x08);
                        }
                        break;
                        
                        // Selected Bit 4
                    case 4:
                        temp = Registers[e.RowIndex] & (0x10);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xEF;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x10);
                        }
                        break;

                        // Selected Bit 5
                    case 5:
                        temp = Registers[e.RowIndex] & (0x20);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xDF;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x20);
                        }
                        break;

                        // Selected Bit 6
                    case 6:
                        temp = Registers[e.RowIndex] & (0x40);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0xBF;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x40);
                        }
                        break;

                        // Selected Bit 7
                    case 7:
                        temp = Registers[e.RowIndex] & (0x80);
                        if (temp > 0)
                        {
                            Registers[e.RowIndex] &= 0x7F;
                        }
                        else
                        {
                            Registers[e.RowIndex] |= (0x80);
                        }
                        break;
                }


                // Do not allow the user to set the reserved bits.
                Registers[0x01] &= 0x07;
                // These masks run over all listed registers after every toggle, so clicking a
                // reserved bit is undone at once, for example bit 7 of register 0x03 becomes 0x80
                // and is then cleared by & 0x0F.
                Registers[0x03] &= 0x0F;
                Registers[0x05] &= 0x07;
                Registers[0x06] &= 0x3F;
                Registers[0x07] &= 0x3F;
                Registers[0x08] &= 0x0F;
                Registers[0x09] &= 0x3F;
                Registers[0x0A] &= 0x0F;
                Registers[0x0B] &= 0x0F;
                Registers[0x0C] &= 0xFE;
                Registers[0x0D] &= 0xFE;
                Registers[0x0E] &= 0xFE;
                Registers[0x0F] &= 0xFE;

                // With Auto Write on, the masked value of the clicked register goes out at once in
                // the same three-byte frame Write_Click uses, with the row index as the address.
                if (Auto_Write_CB.Checked == true)
                {
                    Serialbuffer[0] = 0x10;
                    Serialbuffer[1] = (Byte)e.RowIndex;
                    Serialbuffer[2] = Registers[e.RowIndex];
                    Write_To_LaunchPad(Serialbuffer, 0, 3);
                }

            }

            // The grid and labels are redrawn even when the click fell outside the editable rows.
            UpdateRegisterMap();
            Update_UI();
        }
        #endregion

        // A function for updating the image of the register map
        #region private void UpdateRegisterMap()
        private void UpdateRegisterMap()
        {
                // Update the Register Map
            int temp = 0;

            // Traverse through all the registers
            for (int i = 0; i < 16; i++)
            {
                // General Loop for Checking the bits of a register and updating
                // the GUI accordingly.
                for (int k = 10; k > 2; k--)
                    switch (k)
                {
                    // Column k shows bit 10 − k, so column 10 is bit 0 and column 3 is bit 7; set
                    // bits are painted yellow, clear bits light gray.
                    case 10:            // Traverse through the Bit 0 column
                        temp = Registers[i] & (0x01);
                        if (temp > 0)   // Was Bit 0 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 0 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 9:             // Traverse through the Bit 1 column
                        temp = Registers[i] & (0x02);
                        if (temp > 0)   // Was Bit 1 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 1 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 8:             // Traverse through the Bit 2 column
                        temp = Registers[i] & (0x04);
                        if (temp > 0)   // Was Bit 2 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 2 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 7:             // Traverse through the Bit 3 column
                        temp = Registers[i] & (0x08);
                        if (temp > 0)   // Was Bit 3 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 3 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 6:             // Traverse through the Bit 4 column
                        temp = Registers[i] & (0x10);
                        if (temp > 0)   // Was Bit 4 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 4 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 5:             // Traverse through the Bit 5 column
                        temp = Registers[i] & (0x20);
                        if (temp > 0)   // Was Bit 5 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 5 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 4:             // Traverse through the Bit 6 column
                        temp = Registers[i] & (0x40);
                        if (temp > 0)   // Was Bit 6 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 6 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;

                    case 3:             // Traverse through the Bit 7 column
                        temp = Registers[i] & (0x80);
                        if (temp > 0)   // Was Bit 7 Set?
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.Yellow;
                        }
                        else            // Bit 7 was 0 for the current register ie not set.
                        {
                            dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.LightGray;
                        }
                        break;
                }

                // Pads to two hex digits: 0x0A gives "0x0" + "A" = "0x0A", while 0x3C gives
                // "0x3C".
                if (Registers[i] < 0x10)
                {
                    dataGridView1.Rows[i].Cells[2].Value = "0x0" + Registers[i].ToString("X");
                }
                else
                {
                    dataGridView1.Rows[i].Cells[2].Value = "0x" + Registers[i].ToString("X");
                }
                
            }
        }
        #endregion

        // Loads the Register map table for the TS3A227E
        #region public void InitializeRegisterTable()

        public void InitializeRegisterTable()
        {
            // Column_names and Row_names are filled in pairs, so the index of each name matches
            // the index of its 16 values.
            Column_names.Add("Address");
            Row_names.Add(new string[] { "0x00", "0x01", "0x02", "0x03", "0x04", "0x05", "0x06", "0x07", "0x08", "0x09", "0x0A", "0x0B", "0x0C", "0x0D", "0x0E", "0x0F" });

            Column_names.Add("Register");
            Row_names.Add(new string[] { "Device ID", "Interrupt", "KP Interrupt", "Interrupt Disable", "Device Settings", "KP Settings 1", "KP Settings 2", "Switch Control 1", "Switch Control 2", "Switch Status 1", "Switch Status 2", "Accessory Status", "ADC Output", "KP Threshold 1", "KP Threshold 2", "KP Threshold 3" });

            Column_names.Add("Reg Value");
            Row_names.Add(new string[] {"0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00", "0x00" });

            // Bit columns run from Bit7 down to Bit0 so that Bit0 ends up at grid column 10, which
            // the 10 − column mapping elsewhere relies on.
            Column_names.Add("Bit7");
            Row_names.Add(new string[] { "Device ID[7]", "Reserved", "Key 4 Release", "Reserved", "Reset", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "ADC Output[6]", "KP Threshold 1[6]", "KP Threshold 2[6]", "KP Threshold 3[6]" });

            Column_names.Add("Bit6");
            Row_names.Add(new string[] { "Device ID[6]", "Reserved", "Key 4 Press", "Reserved", "Manual Switch Control", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "ADC Output[5]", "KP Threshold 1[5]", "KP Threshold 2[5]", "KP Threshold 3[5]" });

            Column_names.Add("Bit5");
            Row_names.Add(new string[] { "Device ID[5]", "Reserved", "Key 3 Release", "Reserved", "Auto DET EN", "Reserved", "MICBIAS Setting[2]", "SLEEVE GNDFET", "Reserved", "SLEEVE GNDFET", "Reserved", "Reserved", "ADC Output[4]", "KP Threshold 1[4]" , "KP Threshold 2[4]", "KP Threshold 3[4]" });

            Column_names.Add("Bit4");
            Row_names.Add(new string[] { "Device ID[4]", "Reserved", "Key 3 Press", "Reserved", "DET TRIGGER", "Reserved", "MICBIAS Setting[1]", "RING2 GNDFET", "Reserved", "RING2 GNDFET", "Reserved", "Reserved", "ADC Output[3]", "KP Threshold 1[3]", "KP Threshold 2[3]", "KP Threshold 3[3]" });

            Column_names.Add("Bit3");
            Row_names.Add(new string[] { "Device ID[3]", "Reserved", "Key 2 Release", "INT Disable", "FM Support", "Reserved", "MICBIAS Setting[0]", "SLEEVE DFET", "S3PS", "SLEEVE DFET", "S3PS", "Insertion Status", "ADC Output[2]", "KP Threshold 1[2]", "KP Threshold 2[2]", "KP Threshold 3[2]" });

            Column_names.Add("Bit2");
            Row_names.Add(new string[] { "Device ID[2]", "ADC Conversion", "Key 2 Press", "ADC INT Disable", "Ins DB time[2]", "Key Press Enable", "Key Release DB time", "RING2 DFET", "S3PR", "RING2 DFET", "S3PR", "4-pole Standard", "ADC Output[1]", "KP Threshold 1[1]", "KP Threshold 2[1]", "KP Threshold 3[1]" });

            Column_names.Add("Bit1");
            Row_names.Add(new string[] { "Device ID[1]", "DC", "Key 1 Release", "DC INT Disable", "Ins DB time[1]", "Raw Data EN", "Key Press DB time[1]", "Switch 2", "S3GS", "Switch 2", "S3GS", "4-pole OMTP", "ADC Output[0]", "KP Threshold 1[0]", "KP Threshold 2[0]", "KP Threshold 3[0]" });

            Column_names.Add("Bit0");
            Row_names.Add(new string[] { "Device ID[0]", "Ins/Rem Event", "Key 1 Press", "Ins/Rem INT Disable", "Ins DB time[0]", "ADC Trigger", "Key Press DB time[0]", "Switch 1", "S3GR", "Switch 1", "S3GR", "3-pole", "Reserved", "Reserved", "Reserved", "Reserved" });

            // Binding the table raises DataBindingComplete, which runs dataGridView1_Complete to
            // grey the "Reserved" cells.
            dataGridView1.DataSource = GetResultsTable();

            int tablewidth = 0;
            int i = 0;
            int j = 0;

            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Sorting is turned off for every column; a sort would reorder rows and break the
                // rule that row index equals register address.
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                i++;

                // Auto-sizing to the displayed cells happens before each width is added, so the
                // summed width fits the content.
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                tablewidth += column.Width;
            }

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                j += row.Height;
            }
            
            dataGridView1.Width = tablewidth;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.BackgroundColor = SystemColors.Control;
            // Grid height is the total row height plus 40 pixels of room for the header row.
            dataGridView1.Height = (j + 40);         //Setting it to 50 pushes the table off the form
            
        }
        /// <summary>
        /// Builds the DataTable one column at a time from the paired name lists; Column_names needs
        /// at least as many entries as Row_names.
        /// </summary>
        public DataTable GetResultsTable()
        {
            DataTable dt = new DataTable();
            for (int col = 0; col < Row_names.Count; col++)
            {
                string columnName = Column_names[col];
                dt.Columns.Add(columnName);

                List<object> colvals = new List<object>();
                foreach (String temp in Row_names[col])
                {
                    colvals.Add(temp);
                }

                // Rows are added on demand so the table grows to the longest value list; with
                // every list holding 16 entries this yields 16 rows.
                while (dt.Rows.Count < colvals.Count)
                {
                    dt.Rows.Add();
                }


                for (int rw = 0; rw < colvals.Count; rw++)
                {
                    dt.Rows[rw][col] = colvals[rw];
                }
            }
            return dt;
        }
        
        // Used for disabling the reserved bits from being set by the user
        private void dataGridView1_Complete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects a cell by default, which this clears.
            dataGridView1.ClearSelection();

            int i = 0;
            int j = 0;

            // Walks all 11 columns and 16 rows and greys the text of each cell whose value is
            // exactly "Reserved".
            for (i = 0; i < 11; i++)
            {
                for(j = 0; j < 16; j++)
                {
                    if ((string)dataGridView1.Rows[j].Cells[i].Value == "Reserved")
                    {
                        dataGridView1.Rows[j].Cells[i].Style.ForeColor = Color.Gray;
                    }

                }
            }
        }
        #endregion
        
        // Detects if an USB device was inserted or removed from the system. Removal Does not work 
        // since the MSP430's USB Core is disconnected on USB Suspend.
        #region private void OnDeviceNotifyEvent(object sender, DeviceNotifyEventArgs e)
        private void OnDeviceNotifyEvent(object sender, DeviceNotifyEventArgs e)
        {
            // The notification text is split into lines and its second line is searched for the
            // same "0451" string given to MyUsbFinder.
            string[] devicearray = e.Object.ToString().Split('\n');

            if (devicearray[1].Contains("0451"))
            {
                // An arrival connects to the port the event reports; any other event type for a
                // matching device tears down the current port.
                if (e.EventType == EventType.DeviceArrival)
                {
                    Connect(e.Port.Name);
                }
                else
                {
                    ResetConnection();
                }
            }
            
        }
        #endregion

        // Connect on Port change. Invoked when On Getting a device arrival notification message
        #region private void Connect(string portname)
        private void Connect(string portname)
        {
            // The port object from startup or an earlier arrival is released before it is replaced;
            // an arrival during startup comes before there is one.
            MSP430_Port?.Dispose();
            // Unlike Initialize_Serial_Port, the baud rate is set here explicitly and no read or
            // write timeouts are set.
            MSP430_Port = new SafeSerialPort();
            
            MSP430_Port.PortName = portname;
            MSP430_Port.BaudRate = 9600;
            // The new port gets the same receive handler, so replies keep flowing to
            // SerialPort_Update after a reconnect.
            MSP430_Port.DataReceived += MSP430_Port_DataReceived;

            MSP430_Port.Open();
        }
        #endregion

        #region private void ResetConnection()
        /// <summary>
        /// Releases the current port object after a matching non-arrival notification.
        /// </summary>
        private void ResetConnection()
        {
            MSP430_Port.Dispose();
            MSP430_Port.Close();
        }
        #endregion

        // Update the existing UI from receiving the status register values from the MSP430
        #region private void Update_UI()
        private void Update_UI()
        {
            int temp = 0;
            int value = 0;
            int i = 0;
            
            // Update The Accessory Status 
            if ((Registers[0x0B] & 0x01) > 0)
            {
                // Checks bit 0, then bit 1, then bit 2 of register 0x0B; the first set bit wins,
                // so 0x06 shows "4-pole OMTP".
                Accessory_Text.Text = "3-pole TRS";
            }
            else if ((Registers[0x0B] & 0x02) > 0)
            {
                Accessory_Text.Text = "4-pole OMTP";
            }
            else if ((Registers[0x0B] & 0x04) > 0)
            {
                Accessory_Text.Text = "4-pole Standard";
            }
            else
            {
                Accessory_Text.Text = "Not Inserted";
            }

            //Update the color indicators for /MIC and /INT
            Update_Color_Indicators();

            // Update the MIC Bias Setting
            temp = (Registers[0x06] & (0x38)) >> 3;
            
            // Bits 5:3 of register 0x06 choose one of eight labels in 0.1 V steps, for example
            // 0x18 gives (0x18 & 0x38) >> 3 = 3 and "2.4 V".
            switch (temp)
				    {
					    case 0x00:
						    Mic_Bias_Text.Text = "2.1 V";
						    break;

					    case 0x01:
						    Mic_Bias_Text.Text = "2.2 V";
						    break;

					    case 0x02:
						    Mic_Bias_Text.Text = "2.3 V";
						    break;

					    case 0x03:
						    Mic_Bias_Text.Text = "2.4 V";
						    break;

					    case 0x04:
						    Mic_Bias_Text.Text = "2.5 V";
						    break;

					    case 0x05:
						    Mic_Bias_Text.Text = "2.6 V";
						    break;

					    case 0x06:
						    Mic_Bias_Text.Text = "2.7 V";
						    break;

					    case 0x07:
						    Mic_Bias_Text.Text = "2.8 V";
						    break;
				    }

            // Update the Key Press Time
            temp = Registers[0x06] & 0x03;
            // Bits 1:0 of register 0x06 give 40 ms per step, so 2 gives 80 ms and 3 gives 120 ms,
            // while 0 is shown as 1 ms.
            value = 0;
            // Multiples of a factor of 40 for each value in bit 0:1
            if (temp > 0)
            {
                for (i = 0; i < temp; i++)
                {
                    value += 0x28;
                }
            }
            else
            {
                value = 1;
            }

            Key_Press_Time_Text.Text = value.ToString() + " ms";


            // Update Key Release time
            temp = (Registers[0x06] & (0x04)) >> 2;
            // Bit 2 of register 0x06 chooses between 20 ms when set and 1 ms when clear.
            if ((temp == 0x01))
            {
                value = 20;
            }
            else
            {
                value = 1;
            }  
		    Key_Release_Text.Text = value.ToString() + " ms";

            // Update Insertion De-bounce Time
		    temp = Registers[0x04] & (0x07);
		    // Bits 2:0 of register 0x04: 0 shows 1 ms, 6 shows 1000 ms, 7 shows 2000 ms, and 1–5
		    // give 30 ms per step, so 3 gives 90 ms.
		    value = 0;
		
		    if (temp == 0x00)
            {
			    value = 1;
            }
		    else if (temp == 0x06)
            {
			    value = 1000;
            }
		    else if (temp == 0x07)
            {
			    value = 2000;
            }
		    else
            {
                for (i = 0; i < temp; i++)
					    {
						    value += 30;
					    }
            }

            Insertion_DB_Text.Text = value.ToString() + " ms";

            //Keyboard Button Values

            // KP Threshold 1

            temp = (Registers[0x0D] & (0xFE)) >> 1;
            // Bits 7:1 of register 0x0D are taken as a 0–127 count times 6 ohms, for example 0x15
            // gives 0x14 >> 1 = 10 and 60 ohms; the largest, 0xFE, gives 762 ohms.
            value = temp * 6;

            KP_Threshold_1_Text.Text = value.ToString() + " ohms";

            // KP Threshold 2

            temp = (Registers[0x0E] & (0xFE)) >> 1;
            value = temp * 6;
            KP_Threshold_2_Text.Text = value.ToString() + " ohms";

            // KP Threshold 3

            temp = (Registers[0x0F] & (0xFE)) >> 1;
            value = temp * 6;

            KP_Threshold_3_Text.Text = value.ToString() + " ohms";

            // Read the ADC

            temp = (Registers[0x0C] & (0xFE)) >> 1;
            // The ADC register is decoded the same way as the thresholds, bits 7:1 times 6 ohms.
            value = temp * 6;

            ADC_Output_Text.Text = value.ToString() + " ohms";
        
        }
        #endregion

        // Invoked when a notification (an delegate) occurs from the serial port from the MSP430.
        // Upon receiving data bytes from the port it will update the Status information for the TS3A227E.
        #region private void MSP430_Port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        private void MSP430_Port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Create a Byte array
            Byte[] databuffer = new Byte[20];
            
            // If the buffer is greater than zero, receive the data
            if (MSP430_Port.BytesToRead > 0)
            {
				// Receive the first byte which describes what information will follow
				try
				{
					// The first byte is a tag naming the kind of message; if the read fails, a
					// zero tag is left, which matches no case.
					databuffer[0] = (Byte)MSP430_Port.ReadByte();
				}
				catch
				{
					MessageBox.Show("Communication Failure");
				}

				switch (databuffer[0])
				{

					// IF we received a message registry message from the MSP430 then wait and receive
					// all 17 bytes
					case 0x01:
						while (MSP430_Port.BytesToRead < 17) ;
						// A register-map message carries 17 bytes after the tag: the 16 register
						// values and then the status byte, matching the indices SerialPort_Update
						// reads.
						MSP430_Port.Read(databuffer, 1, 17);
						break;

					// If we received the ADC read back message then receive the remainding byte.
					case 0x20:
						while (MSP430_Port.BytesToRead < 2) ;
						// Two bytes follow this tag: an address and its value.
						MSP430_Port.Read(databuffer, 1, 2);
						break;

					// If we received the EVM Status update then receive the remainding byte.
					case 0x04:
						while (MSP430_Port.BytesToRead < 1) ;
						// The status byte lands in databuffer[1], which SerialPort_Update copies
						// into EVM_Status.
						MSP430_Port.Read(databuffer, 1, 2);
						break;

					// If we receive a I2C_NACK_OCURED message then flush the port
					case 0xF0:
						// The tag alone is reported and the rest of the input is discarded below.
						MessageBox.Show("I2C NACK Occured");
						break;
					default:
						break;

				}

                // Drops any bytes beyond the parsed message so the next event starts on a fresh
                // tag.
                MSP430_Port.DiscardInBuffer();

                // Invoke a user thread to update the Event flags indicators from the main thread via a thread delegate.
                UpdateReady update_event_flags = SerialPort_Update;
                // DataReceived runs off the UI thread, so the parsed buffer is handed to the UI
                // thread with Invoke; a new buffer is allocated per event, so the one passed is
                // not reused.
                this.Invoke(update_event_flags, new object[] { databuffer });

            }
        }
        #endregion
        
        #region private void SerialPort_Update(Byte[] Input)
        private void SerialPort_Update(Byte[] Input)
        {
            // Dispatches on the same tag MSP430_Port_DataReceived used; any other tag, such as the
            // NACK message, only triggers the redraw below.
            switch(Input[0])
            {
                // Update the New Register Map
                case 0x01:
                    // The status byte follows the 16 register values in the message, at Input[17].
                    EVM_Status = Input[17];
                    
                    for (int i = 0; i < 0x10; i++)
                    {
                        Registers[i] = Input[i + 1];
                    }
                    
                    break;

                // The ADC Register value
                case 0x20:
                    
                    // Input[1] is used directly as the index into Registers, so it must be below
                    // 16.
                    Registers[Input[1]] = Input[2];
                    break;

                // Update the EVM_Status flags;
                case 0x04:
                    EVM_Status = Input[1];

                    
                    break;

            }

            // Every reply, whatever its tag, redraws the grid and the decoded labels from the
            // current Registers and EVM_Status.
            UpdateRegisterMap();
            Update_UI();

        }
        #endregion

        #region public void Update_Color_Indicators()
        /// <summary>
        /// Paints each indicator green when its status bit is set and light gray otherwise; called
        /// after status changes from the checkbox and from replies.
        /// </summary>
        public void Update_Color_Indicators()
        {
            // Update the MIC Status Indicator
            if ((EVM_Status & (0x02)) > 0)
            {
                MIC_Indicator.BackColor = Color.Green;
            }
            else
            {
                MIC_Indicator.BackColor = Color.LightGray;
            }

            // Update the INT Status Indicator
            if ((EVM_Status & (0x08)) > 0)
            {
                INT_Indicator.BackColor = Color.Green;
            }
            else
            {
                INT_Indicator.BackColor = Color.LightGray;
            }
        }
        #endregion

        // A function for writing the data to the serial port
        #region private void Write_To_LaunchPad(Byte[] Output_Buffer, int offset, int count)
        private void Write_To_LaunchPad(Byte[] Output_Buffer, int offset, int count)
        {
            // Tracks whether the first attempt did not go through, so a single retry can follow.
            Boolean fail = false;

            if (MSP430_Port.IsOpen)
            {
                try
                {
                    MSP430_Port.Write(Output_Buffer, offset, count);
                }
                catch (Exception ex)
                {
                    // A failed write is shown to the user and the port object is released; errors
                    // while releasing it are ignored.
                    MessageBox.Show(ex.Message);
                    fail = true;
                    try
                    {
                        MSP430_Port.Dispose();
                        MSP430_Port.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                
            }
            else
            {
                // When the port is closed, the object is discarded and a fresh one is detected and
                // opened by Initialize_Serial_Port before retrying.
                MSP430_Port.Dispose();
                Initialize_Serial_Port();
                fail = true;
            }

            if (fail == true)
            {
                // The retry is made once, and only if the port now reports open; a second failure
                // is only reported.
                if (MSP430_Port.IsOpen)
                {
                    try
                    {
                        MSP430_Port.Write(Output_Buffer, offset, count);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }

        }
        #endregion



        // Initialize the Serial Port
        #region private void Initialize_Serial_Port()
        private void Initialize_Serial_Port()
        {
            
            // Automatically detect the serial port that the Launchpad is connected to
            string MSP430_Port_Number = AutodetectMSP430Port();

            // A new object is created even when no port was detected, so MSP430_Port is never left
            // null; in that case it stays unopened.
            MSP430_Port = new SafeSerialPort();

            if (MSP430_Port_Number != null)
            {
                // Set the port number.
                MSP430_Port.PortName = MSP430_Port_Number;
                // The 500 ms timeouts bound blocking reads and writes on this port; the baud rate
                // is left at the class default here.
                MSP430_Port.WriteTimeout = 500; // write timout is 500ms
                MSP430_Port.ReadTimeout = 500;  // Read timeout is 500ms
                
                MSP430_Port.DataReceived += MSP430_Port_DataReceived;
                
                // Open the port for communication
                try
                {
                    // A failure to open is only reported; the IsOpen check below guards the flush.
                    MSP430_Port.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
                // Flush the RX buffer
                if (MSP430_Port.IsOpen)
                {
                    // Clears any bytes buffered before the handler could parse them, so the first
                    // received byte is read as a tag.
                    MSP430_Port.DiscardInBuffer();
                }
            }
        }
        #endregion

        #region private void Form1_Load(object sender, EventArgs e)
        private void Form1_Load(object sender, EventArgs e)
        {
        }
        #endregion

        // Clean-up on closing the GUI
        #region protected override void OnFormClosing(FormClosingEventArgs e)
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // On a Windows shutdown the port is left alone and the method returns straight away.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (MSP430_Port.IsOpen)
            {
                // Close the MSP430 port before shutting down.

                try
                {
                    // Errors while closing are ignored so the form can still close.
                    MSP430_Port.Close();
                }
                catch
                {
                }
            }
        }
        #endregion

        #region private void Flash_Firmware_Click(object sender, EventArgs e)
        private void Flash_Firmware_Click(object sender, EventArgs e)
        {
            // Configure the process using the StartInfo properties.
            string path_for_firmware = Application.StartupPath + @"\Launchpad files\TS3A227E.txt";

            // Flash the available firmware with the associated path to the text file
            ProcessStartInfo download_firmware = new ProcessStartInfo();
            // The firmware file path is quoted so a startup folder that contains spaces is passed
            // as one argument.
            download_firmware.Arguments = "-w \"" + path_for_firmware + "\" -v -g -z [VCC=3600]";
            download_firmware.FileName = Application.StartupPath + @"\Launchpad files\MSP430Flasher.exe";
            
            try
            {
                // The flasher runs from the "Launchpad files" folder under the application's
                // startup path, and WaitForExit blocks the UI thread until it finishes.
                using (Process exeProcess = Process.Start(download_firmware))
                {
                    exeProcess.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                // A missing executable or a failed start is reported instead of being thrown out
                // of the click handler.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


    }
}
