/*
 * Checks Form1's rules with no board. Board messages are passed straight to its private
 * SerialPort_Update, and clicks go through the register table. From the messages used, a leading
 * 0x01 carries sixteen registers and the status byte, 0x20 carries one register and its value, and
 * 0x04 carries the status. Each test starts offline with Auto Write off, then checks bit toggling
 * and colouring, reserved-bit masking, status-panel decoding at table edges, and the MIC and INT
 * indicators.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the program rests on, with no board: the board's messages go to Form1 as its
    /// serial handler hands them on, and clicks come from the register table.
    /// </summary>
    public class RuleTests : GuiTest
    {
        /// <summary>
        /// Looks up the private handler by name and invokes it with the bytes as its only argument.
        /// If the method is renamed, GetMethod returns null and every test using this fails.
        /// </summary>
        private static void Receive(Form1 form, params byte[] message)
        {
            typeof(Form1).GetMethod("SerialPort_Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { message });
        }

        private static string Text(Form1 form, string label)
        {
            return Find<Label>(form, label).Text;
        }

        private static Color[] Indicators(Form1 form)
        {
            return new[] { Find<Label>(form, "MIC_Indicator").BackColor, Find<Label>(form, "INT_Indicator").BackColor };
        }

        /// <summary>
        /// Auto Write is turned off so that clicks never try to write to a board that is not there.
        /// </summary>
        private Form1 StartOffline()
        {
            Form1 form = Start();
            Find<CheckBox>(form, "Auto_Write_CB").Checked = false;
            return form;
        }

        [Fact]
        public void Column_3_to_10_toggles_bit_7_to_0_and_colours_its_cell()
        {
            Form1 form = StartOffline();

            // Each click in column c from 3 to 10 toggles bit 10 − c: column 3 gives 1 << 7 = 0x80
            // and column 10 gives 0x01. Columns 0 to 2 toggle nothing and leave the cell
            // uncoloured. The second click restores 0x00 before the next column.
            for (int column = 0; column < 11; column++)
            {
                ClickCell(form, column, 4);
                string expected = column < 3 ? "0x00" : "0x" + (1 << (10 - column)).ToString("X2");
                Assert.Equal(expected, RegValue(form, 4));
                Assert.Equal(column < 3 ? Color.Empty : Color.Yellow, Grid(form).Rows[4].Cells[column].Style.BackColor);

                ClickCell(form, column, 4);
                Assert.Equal("0x00", RegValue(form, 4));
            }
        }

        [Fact]
        public void A_click_on_an_editable_row_masks_every_reserved_bit()
        {
            Form1 form = StartOffline();
            // The 0x01 message carries 17 bytes of 0xFF: all sixteen registers plus the status
            // byte.
            Receive(form, new byte[] { 0x01 }.Concat(Enumerable.Repeat((byte)0xFF, 17)).ToArray());

            // Rows 0 to 2 and 9 to 11 are read-only: a click there changes and masks nothing.
            ClickCell(form, 10, 9);
            Assert.All(Enumerable.Range(0, 16), address => Assert.Equal("0xFF", RegValue(form, address)));

            // A click on editable row 3, even in column 0 where no bit flips, masks all sixteen
            // registers, read-only rows included. For example, 0xFF becomes 0x07 at 0x01, 0x0F at
            // 0x03, and 0xFE at 0x0C to 0x0F.
            ClickCell(form, 0, 3);
            Assert.Equal(new[] { "0xFF", "0x07", "0xFF", "0x0F", "0xFF", "0x07", "0x3F", "0x3F", "0x0F", "0x3F", "0x0F", "0x0F", "0xFE", "0xFE", "0xFE", "0xFE" },
                Enumerable.Range(0, 16).Select(address => RegValue(form, address)));
        }

        [Fact]
        public void Status_panel_decodes_each_table_at_its_edges()
        {
            Form1 form = StartOffline();
            var cases = new[]
            {
                // register, value, label, text
                new { Register = 0x0B, Value = 0x07, Label = "Accessory_Text", Text = "3-pole TRS" },
                new { Register = 0x0B, Value = 0x06, Label = "Accessory_Text", Text = "4-pole OMTP" },
                new { Register = 0x0B, Value = 0x04, Label = "Accessory_Text", Text = "4-pole Standard" },
                new { Register = 0x0B, Value = 0x08, Label = "Accessory_Text", Text = "Not Inserted" },
                new { Register = 0x06, Value = 0xC0, Label = "Mic_Bias_Text", Text = "2.1 V" },
                new { Register = 0x06, Value = 0x38, Label = "Mic_Bias_Text", Text = "2.8 V" },
                new { Register = 0x06, Value = 0x38, Label = "Key_Press_Time_Text", Text = "1 ms" },
                new { Register = 0x06, Value = 0x01, Label = "Key_Press_Time_Text", Text = "40 ms" },
                new { Register = 0x06, Value = 0x03, Label = "Key_Release_Text", Text = "1 ms" },
                new { Register = 0x04, Value = 0xF8, Label = "Insertion_DB_Text", Text = "1 ms" },
                new { Register = 0x04, Value = 0x05, Label = "Insertion_DB_Text", Text = "150 ms" },
                new { Register = 0x04, Value = 0x06, Label = "Insertion_DB_Text", Text = "1000 ms" },
                new { Register = 0x04, Value = 0x07, Label = "Insertion_DB_Text", Text = "2000 ms" },
                new { Register = 0x0D, Value = 0x01, Label = "KP_Threshold_1_Text", Text = "0 ohms" },
                new { Register = 0x0E, Value = 0x03, Label = "KP_Threshold_2_Text", Text = "6 ohms" },
                new { Register = 0x0F, Value = 0xFF, Label = "KP_Threshold_3_Text", Text = "762 ohms" },
                new { Register = 0x0C, Value = 0xFE, Label = "ADC_Output_Text", Text = "762 ohms" },
            };

            // Each case is sent as a one-register 0x20 message, so later cases overwrite earlier
            // ones in the same register.
            foreach (var c in cases)
            {
                Receive(form, 0x20, (byte)c.Register, (byte)c.Value);
                // The label name is prefixed on both sides, so a failure shows which label decoded
                // wrongly.
                Assert.Equal(c.Label + " " + c.Text, c.Label + " " + Text(form, c.Label));
            }
        }

        [Fact]
        public void Status_byte_lights_MIC_on_bit_1_and_INT_on_bit_3()
        {
            Form1 form = StartOffline();

            // 0xF5 sets every bit except 1 and 3, so both indicators stay light gray.
            Receive(form, 0x04, 0xF5);
            Assert.Equal(new[] { Color.LightGray, Color.LightGray }, Indicators(form));

            Receive(form, 0x04, 0x02);
            Assert.Equal(new[] { Color.Green, Color.LightGray }, Indicators(form));

            // Each status message sets both indicators, so MIC goes gray again as INT turns green.
            Receive(form, 0x04, 0x08);
            Assert.Equal(new[] { Color.LightGray, Color.Green }, Indicators(form));
        }
    }
}
