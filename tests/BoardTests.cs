/*
 * Drives Form1 end to end against a board set up by Attach with register values and a status byte,
 * then checks the form's table, indicators, message boxes and port. Covered are start-up reads,
 * Read All, single-register read and write buttons, bit clicks under Auto Write, Auto Read, status
 * decoding, NACKs, lost or failed ports, hotplug, flashing and closing the window. The form
 * answers the board asynchronously, so most checks poll with Until rather than assert at once.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    /// <summary>What the program does, through Form1 and the board stand-in.</summary>
    public class BoardTests : GuiTest
    {
        // Registers 0x00 to 0x0F, then the status byte (0x42: auto read on, /MIC present).
        private static readonly string[] BoardRegisters =
            "A1 00 00 F1 04 00 2F 00 00 00 00 02 15 20 40 FF 42".Split(' ');

        /// <summary>
        /// The same sixteen register bytes as BoardRegisters, without the status byte, written as
        /// the table shows them: "0x" and two hex digits.
        /// </summary>
        private const string Filled = "0xA1 0x00 0x00 0xF1 0x04 0x00 0x2F 0x00 0x00 0x00 0x00 0x02 0x15 0x20 0x40 0xFF";

        /// <summary>
        /// Waits for register 0x0F, the last of the sixteen, to show 0xFF, so the start-up read has
        /// fully landed before the test touches the form. Then Auto Write is set, which decides
        /// whether bit clicks go to the board or stay local.
        /// </summary>
        private Form1 StartFilled(bool autoWrite = true)
        {
            Form1 form = Start();
            Until(() => RegValue(form, 0x0F) == "0xFF");
            Find<CheckBox>(form, "Auto_Write_CB").Checked = autoWrite;
            return form;
        }

        private static string Table(Form1 form)
        {
            // Joins cells 0x00 to 0x0F with single spaces, so a whole table compares against
            // Filled in one string.
            return string.Join(" ", Enumerable.Range(0, 16).Select(a => RegValue(form, a)));
        }

        [Fact]
        public void Start_fills_the_table_from_the_board_without_a_click()
        {
            Attach(BoardRegisters);
            Form1 form = StartFilled();

            Assert.Equal(Filled, Table(form));
            // Register 0x01 lies in a read-only row, and its bit cells are expected to show gray
            // text.
            Assert.Equal(Color.Gray, Grid(form).Rows[1].Cells[3].Style.ForeColor);
            // The status byte 0x42 has bit 1 set and bit 3 clear, so MIC is green and INT stays
            // light gray.
            Assert.Equal(Color.Green, Find<Label>(form, "MIC_Indicator").BackColor);
            Assert.Equal(Color.LightGray, Find<Label>(form, "INT_Indicator").BackColor);
        }

        [Fact]
        public void Read_All_replaces_local_edits_with_the_boards_registers()
        {
            Attach(BoardRegisters);
            Form1 form = StartFilled(autoWrite: false);
            // Column 10 toggles bit 0, so with Auto Write off register 4 goes locally from 0x04 to
            // 0x05.
            ClickCell(form, 10, 4);
            Assert.Equal("0x05", RegValue(form, 4));

            Find<Button>(form, "Read_All_button").PerformClick();

            // Polls until the board's 0x04 replaces the local 0x05.
            Until(() => RegValue(form, 4) == "0x04");
            Assert.Equal(Filled, Table(form));
            // Register 0 is 0xA1: bit 7 (column 3) is set and shows yellow, and bit 6 (column 4)
            // is clear and shows light gray.
            Assert.Equal(Color.Yellow, Grid(form).Rows[0].Cells[3].Style.BackColor);
            Assert.Equal(Color.LightGray, Grid(form).Rows[0].Cells[4].Style.BackColor);
        }

        [Fact]
        public void Read_of_one_register_updates_its_row_alone()
        {
            Attach(BoardRegisters);
            Form1 form = StartFilled(autoWrite: false);
            // Both registers 4 and 5 are edited, so the check below proves that Reg4_R leaves
            // register 5 at its local 0x01.
            ClickCell(form, 10, 4);
            ClickCell(form, 10, 5);

            Find<Button>(form, "Reg4_R").PerformClick();

            Until(() => RegValue(form, 4) == "0x04");
            Assert.Equal("0x01", RegValue(form, 5));
        }

        [Fact]
        public void Write_of_one_register_sends_the_edited_value()
        {
            Board board = Attach(BoardRegisters);
            Form1 form = StartFilled(autoWrite: false);
            // Column 9 sets bit 1 of register 0x0E: 0x40 | 0x02 = 0x42. With Auto Write off, only
            // the RegE_W click sends it.
            ClickCell(form, 9, 0x0E);

            Find<Button>(form, "RegE_W").PerformClick();

            Until(() => board.Said("Register 0x0E = 0x42"));
        }

        [Fact]
        public void Bit_click_with_Auto_Write_toggles_masks_and_writes()
        {
            Board board = Attach(BoardRegisters);
            Form1 form = StartFilled();

            // Column 9 toggles bit 1 of register 3: 0xF1 becomes 0xF3. Masking with row 3's 0x0F
            // then leaves 0x03, which is also what Auto Write sends.
            ClickCell(form, 9, 3);

            Assert.Equal("0x03", RegValue(form, 3));
            Assert.Equal(Color.Yellow, Grid(form).Rows[3].Cells[9].Style.BackColor);
            Until(() => board.Said("Register 0x03 = 0x03"));
        }

        [Fact]
        public void Auto_Read_on_INT_sends_the_status_and_shows_the_answer()
        {
            // The status byte is 0x48 instead of 0x42: bit 3 (INT) is set and bit 1 (MIC) is
            // clear.
            Board board = Attach(BoardRegisters.Take(16).Concat(new[] { "48" }).ToArray());
            Form1 form = StartFilled();

            // Unchecking Auto Read is expected to send the status with bit 6 cleared: 0x48 becomes
            // 0x08.
            Find<CheckBox>(form, "Auto_Read_CB").Checked = false;

            // Also waits until the port holds no unread bytes, so the board's answer has been
            // handled before the indicators are checked.
            Until(() => board.Said("Status = 0x08") && Port(form).BytesToRead == 0);
            Until(() => Find<Label>(form, "INT_Indicator").BackColor == Color.Green);
            Assert.Equal(Color.LightGray, Find<Label>(form, "MIC_Indicator").BackColor);
        }

        [Fact]
        public void Status_panel_decodes_the_boards_registers()
        {
            Attach(BoardRegisters);
            Form1 form = StartFilled();

            string[] shown = new[] { "Accessory_Text", "Mic_Bias_Text", "Key_Press_Time_Text", "Key_Release_Text", "Insertion_DB_Text",
                "KP_Threshold_1_Text", "KP_Threshold_2_Text", "KP_Threshold_3_Text", "ADC_Output_Text" }
                .Select(name => Find<Label>(form, name).Text).ToArray();
            // The expected ohms follow (value & 0xFE) × 3. For example, register 0x0C = 0x15 gives
            // 0x14 = 20, and 20 × 3 = 60. Mic bias takes bits 5 to 3: 0x2F gives 5, and 2.1 V + 5
            // × 0.1 = 2.6 V.
            Assert.Equal(new[] { "4-pole OMTP", "2.6 V", "120 ms", "20 ms", "120 ms", "96 ohms", "192 ohms", "762 ohms", "60 ohms" }, shown);
        }

        [Fact]
        public void I2C_NACK_from_the_board_is_shown()
        {
            // Started before the board is attached, so that no NACK box from the start's Read All
            // holds the receiver, which drops what comes while its box is open.
            int before = BoxCount("I2C NACK Occured");
            Form1 form = Start();
            Attach("--nack");

            Find<Button>(form, "Read_All_button").PerformClick();

            // Exactly one new NACK box is expected; a NACK carries no register data.
            Until(() => BoxCount("I2C NACK Occured") == before + 1);
            // Register 0 keeps its initial 0x00 because no data arrived.
            Assert.Equal("0x00", RegValue(form, 0));
        }

        [Fact]
        public void Lost_port_is_detected_again_on_the_next_write()
        {
            int before = BoxCount("Could not detect COM PORT");
            Form1 form = Start();
            // Starting with no board attached shows one detection failure box.
            Assert.Equal(before + 1, BoxCount("Could not detect COM PORT"));
            Attach(BoardRegisters);

            // The board is attached only after the failure. This click must search for the port
            // again and then read from it.
            Find<Button>(form, "Read_All_button").PerformClick();

            Until(() => Table(form) == Filled);
        }

        [Fact]
        public void A_failed_write_is_shown_and_closes_the_port()
        {
            // Started before the board is attached, so no unplug notification closes the port first.
            Form1 form = Start();
            Board board = Attach(BoardRegisters);
            Find<Button>(form, "Read_All_button").PerformClick();
            Until(() => Table(form) == Filled);
            // The board goes away while the port stays open, so the next write is expected to time
            // out.
            board.Dispose();
            // Boxes are counted before the click, so the new one sits at index shown.
            int shown = ShownBoxes().Length;

            Find<Button>(form, "Read_All_button").PerformClick();

            Until(() => ShownBoxes().Length > shown);
            Assert.Equal("The operation has timed-out", ShownBoxes()[shown]);
            Assert.False(Port(form).IsOpen);
        }

        [Fact]
        public void Plugging_the_board_in_connects_and_unplugging_closes_the_port()
        {
            // The device folder exists before Start, while the board's entry in it appears only
            // with Attach.
            Directory.CreateDirectory(Folder);
            Form1 form = Start();
            Board board = Attach(BoardRegisters);

            // The expected port name is the full path of the board's folder entry.
            Until(() => Port(form).IsOpen && Port(form).PortName == Path.Combine(Folder, "usb-0451_MSP430_Application_UART"));
            Find<Button>(form, "Read_All_button").PerformClick();
            Until(() => Table(form) == Filled);

            board.Dispose();
            Until(() => !Port(form).IsOpen);
        }

        [Fact]
        public void Flash_Firmware_runs_the_flasher_on_the_shipped_image()
        {
            // The test host's folder is not the program's, so the click runs in a process of this one.
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string record = Path.Combine(folder, "Launchpad files", "MSP430Flasher.log");
            // The record is deleted first, so an older run cannot satisfy the assertion. Single
            // then demands exactly one flasher run.
            File.Delete(record);

            Process.Start(new ProcessStartInfo(Path.Combine(folder, "Tests.exe")) { UseShellExecute = false }).WaitForExit();

            // The expected line is the image path with Windows separators, a tab, and 16.
            Assert.Equal(folder + @"\Launchpad files\TS3A227E.txt" + "\t16", File.ReadAllLines(record).Single());
        }

        /// <summary>That process: Flash Firmware clicked in the program's window.</summary>
        private static void Main()
        {
            // Disposing the test object ends this separate process once the click has run.
            using (BoardTests test = new BoardTests())
            {
                Find<Button>(test.Start(), "Flash_Firmware").PerformClick();
            }
        }

        [Fact]
        public void Closing_the_window_closes_the_port()
        {
            Attach(BoardRegisters);
            Form1 form = StartFilled();

            form.Close();

            // Close alone is expected to leave the port closed, with no wait.
            Assert.False(Port(form).IsOpen);
        }
    }
}
