/*
 * Shows one byte as a two-digit uppercase hex value in angle brackets, plus eight LED images
 * running from bit 7 at the left to bit 0 at the right. The constructor sets every LED to image 0,
 * and Set then shows image 1 for each bit that is 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SC18IM700Tester
{
    public partial class IOPorts : UserControl
    {
        public IOPorts()
        {
            InitializeComponent();

            // init IO port LEDs
            for (int i = 0; i < 8; i++)
            {
                // LEDs are found by their designer names, so renaming any pictureBox_LED_Bit
                // control makes the lookup return null and the Image assignment throw.
                PictureBox p = (PictureBox)Controls["pictureBox_LED_Bit" + i.ToString()];
                p.Image = imageList_IO.Images[0];
            }
        }

        /// <summary>
        /// Example: b = 0x0A displays "&lt;0A&gt;" and lights bits 1 and 3.
        /// </summary>
        public void Set(byte b)
        {
            int i;
            int bitmask;
            PictureBox p;

            // Set value display
            textBox_Value.Text = "<" + Convert.ToString(b, 16).PadLeft(2, '0').ToUpper() + ">";

            for (i = 0; i < 8; i++)
            {
                // Get the LED picture box
                bitmask = 1 << i;
                p = (PictureBox)Controls["pictureBox_LED_Bit" + i.ToString()];

                // Set LED on/off for GP
                if ((b & bitmask) > 0)
                {
                    p.Image = imageList_IO.Images[1];
                }
                else
                {
                    p.Image = imageList_IO.Images[0];
                }
            }
        }
    }
}
