using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Steganographer
{
    /// <summary>
    /// "Steganographic" program.  Designed to read and write binary message data into
    /// the LSB of an image.
    /// </summary>
    public partial class StegForm : Form
    {
        /// <summary>
        /// Defining these text strings as constants allows us to use them as the base for updating
        /// info labels (which we reset if the mouse moves off the active images, to avoid inaccuracy)
        /// </summary>
        private const string ATEXT = "A: ";
        private const string RTEXT = "R: ";
        private const string GTEXT = "G: ";
        private const string BTEXT = "B: ";
        private const string VTEXT = "V: ";

        private const string TTEXT = "T: ";
        private const string XTEXT = "X: ";
        private const string YTEXT = "Y: ";

        // upper limit on the number of characters written or read
        private const int MAX_LENGTH = 5000;
        /// <summary>
        /// Both stay 0 until an image is opened. The writer returns early until then, because bits
        /// is still null.
        /// </summary>
        private int maxX;
        private int maxY;
        /// <summary>
        /// code receives the message and is the image that gets saved. orig is an untouched clone
        /// that supplies the pixel values for writing and the bits for reading. bits and readBits
        /// only show the bits.
        /// </summary>
        private Bitmap bits;
        private Bitmap code;
        private Bitmap orig;
        private Bitmap readBits;

        public StegForm()
        {
            InitializeComponent();

            // begin background timer for updating info text
            loopTimer.Start(); 
        }

        /// <summary>
        /// Reads the input (mostly raw characters at this point) from inputBox, converts it into binary,
        /// writes it into the LSB of the image and produces a visible representation of those bits.
        /// Each character is spread over two pixels, four bits per pixel.
        /// </summary>
        public void UpdateBitImage()
        {
            // without the image to read from/write to, we cannot continue
            if (bits == null)
                return;

            string input = inputBox.Text;

            // start at 0,0 and proceed iteratively along the image
            int x = -1, y = 0;

            // each character takes two pixels, we limit it for performance
            for (int i = 0; i < Math.Min(input.Length, MAX_LENGTH); i++)
            {
                // Starting x at -1 makes the first step land on 0,0. With maxX=100, x=99 steps to
                // 100, which adds 1 to y and wraps x to 0.
                x += 1;
                y += x / maxX;
                x %= maxX;
                // notify if we run past the last pixel
                if (y >= maxY)
                {
                    // notify once and stop writing
                    MessageBox.Show("Out of space!", "Notice", MessageBoxButtons.OK);
                    break;
                }
                else
                {
                    // convert the character to a binary representation, and pad it
                    string byteString = Convert.ToString((int)input[i], 2).PadLeft(8, '0');
                    // The top bit of each nibble goes into the alpha LSB inverted, and the reader
                    // inverts it back. For 7-bit characters the first pixel therefore keeps an
                    // alpha of 255. Example: 'A' is 01000001, which gives a1=1, r1=1, g1=0,
                    // b1=0 and a2=1, r2=0, g2=0, b2=1.
                    int a1 = 1 - (byteString[0] - '0'), a2 = 1 - (byteString[4] - '0');
                    int r1 = byteString[1] - '0', r2 = byteString[5] - '0';
                    int g1 = byteString[2] - '0', g2 = byteString[6] - '0';
                    int b1 = byteString[3] - '0', b2 = byteString[7] - '0';

                    Color origPixel = orig.GetPixel(x, y);
                    // Halving and doubling clears the LSB before the bit is added. For example,
                    // 201/2*2 = 200, so a bit of 1 gives 201 and a bit of 0 gives 200.
                    Color color = Color.FromArgb(origPixel.A / 2 * 2 + a1, origPixel.R / 2 * 2 + r1, origPixel.G / 2 * 2 + g1, origPixel.B / 2 * 2 + b1);
                    code.SetPixel(x, y, color);

                    // Alpha is 255 for an alpha bit of 1 and 127 for 0. Each colour channel is
                    // fully on for a 1 bit and off for a 0 bit.
                    color = Color.FromArgb(a1 * 128 + 127, r1 * 255, g1 * 255, b1 * 255);
                    bits.SetPixel(x, y, color);

                    x += 1;
                    y += x / maxX;
                    x %= maxX;
                    // add second half of the character if there's enough space
                    if (y >= maxY)
                    {
                        MessageBox.Show("Out of space!", "Notice", MessageBoxButtons.OK);
                        break;
                    }
                    else
                    {
                        origPixel = orig.GetPixel(x, y);
                        color = Color.FromArgb(origPixel.A / 2 * 2 + a2, origPixel.R / 2 * 2 + r2, origPixel.G / 2 * 2 + g2, origPixel.B / 2 * 2 + b2);
                        code.SetPixel(x, y, color);

                        color = Color.FromArgb(a2 * 128 + 127, r2 * 255, g2 * 255, b2 * 255);
                        bits.SetPixel(x, y, color);
                    }
                }
            }

            // restore the pixels after the message, as far as a longer message can have reached,
            // and clear their bit representation
            x += 1;
            y += x / maxX;
            x %= maxX;
            // With empty input this starts at pixel 0,0.
            while (y < maxY && maxX * y + x < 2 * MAX_LENGTH)
            {
                code.SetPixel(x, y, orig.GetPixel(x, y));
                bits.SetPixel(x, y, Color.FromArgb(0, 0, 0, 0));
                x += 1;
                y += x / maxX;
                x %= maxX;
            }

            codeBox.Image = code;
            bitsBox.Image = bits;
        }

        /// <summary>
        /// Reads the LSB for each ARGB value for each pixel in the image passed in, and produces
        /// a binary string that is then converted into raw chars
        /// 
        /// Images that carry no message will produce a jumbled mess of characters.
        /// </summary>
        private void DecodeBitImage()
        {
            List<Byte> bytes = new List<Byte>();

            // start at 0,0 and proceed iteratively along the image
            int x = -1, y = 0;

            // calculate number of readable characters
            int numOfChars = maxX * maxY / 2;

            // prepare intermediate values
            int a1, a2, r1, g1, b1, r2, g2, b2;
            string byteString;

            // There is no length marker or terminator. Up to MAX_LENGTH characters are always
            // read, two pixels each. For example, a 100x50 image gives 2500.
            for (int i = 0; i < Math.Min(numOfChars, MAX_LENGTH); i++)
            {
                // get the first color
                x += 1;
                y += x / maxX;
                x %= maxX;
                // Reads from orig, so the message shown is the one in the opened file, not the
                // text being typed.
                Color origPixel = orig.GetPixel(x, y);
                a1 = origPixel.A % 2;
                r1 = origPixel.R % 2;
                g1 = origPixel.G % 2;
                b1 = origPixel.B % 2;

                Color color = Color.FromArgb(a1 * 128 + 127, r1 * 255, g1 * 255, b1 * 255);
                readBits.SetPixel(x, y, color);

                // get the second color
                x += 1;
                y += x / maxX;
                x %= maxX;
                origPixel = orig.GetPixel(x, y);
                a2 = origPixel.A % 2;
                r2 = origPixel.R % 2;
                g2 = origPixel.G % 2;
                b2 = origPixel.B % 2;

                color = Color.FromArgb(a2 * 128 + 127, r2 * 255, g2 * 255, b2 * 255);
                readBits.SetPixel(x, y, color);

                byteString = "";
                // Undoes the inversion of the alpha bit applied by the writer, keeping the most
                // significant bit first.
                byteString += (1 - a1);
                byteString += r1;
                byteString += g1;
                byteString += b1;
                byteString += (1 - a2);
                byteString += r2;
                byteString += g2;
                byteString += b2;

                bytes.Add(Convert.ToByte(byteString, 2));
            }

            readBitsBox.Image = readBits;
            // The ASCII decoder turns bytes above 127 into '?'.
            outputBox.Text = System.Text.Encoding.ASCII.GetString(bytes.ToArray());
        }

        /// <summary>
        /// As the input to generate the bit-representation changes, that should be reflected in the output
        /// representation for the sake of immediate feedback
        /// </summary>
        private void inputBox_TextChanged(object sender, EventArgs e)
        {
            UpdateBitImage();
        }

        /// <summary>
        /// When the user finishes opening an image, we get this event, copy the image into separate bitmaps
        /// for modification, and prepare the reading and writing areas for immediate testing of
        /// the input in inputBox, and output in outputBox
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            Bitmap file;
            try
            {
                // read from a copy in memory, so the file is not held open and can be saved over
                file = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(openFileDialog1.FileName)));
                // Only 32bpp ARGB gives every pixel an alpha bit; indexed images can't be written at all.
                if (file.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    using (Bitmap read = file)
                        file = new Bitmap(read);
            }
            catch (ArgumentException)
            {
                // not an image: say so and keep the dialog open
                MessageBox.Show("Not an image!", "Notice", MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            // release the bitmaps of the image opened before, as all of them are replaced below
            code?.Dispose();
            orig?.Dispose();
            bits?.Dispose();
            readBits?.Dispose();

            // write -> original image
            code = file;
            codeBox.Image = code;

            // The clone keeps the loaded pixels intact while code is being overwritten.
            orig = (Bitmap) code.Clone();
            origBox.Image = orig;

            // write -> updated image
            maxX = code.Size.Width;
            maxY = code.Size.Height;
            // The ARGB format lets the bit view use its alpha channel.
            bits = new Bitmap(maxX, maxY, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bitsBox.Image = bits;

            // read -> original image
            readCodeBox.Image = orig;

            // read -> updated image
            readBits = new Bitmap(maxX, maxY, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            readBitsBox.Image = readBits;

            // maxX, maxY and the bitmaps must be set before this, or the writer returns early or
            // indexes the wrong size.
            UpdateBitImage();
            DecodeBitImage();
        }

        /// <summary>
        /// Begin process of opening a file that can be observed for altered LSB values
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Save the encoded image as PNG under the chosen filename
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // PNG is lossless, so the written low bits survive saving. A lossy format would change
            // them.
            code.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>
        /// Initiate saving the output image file
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // without an opened image there is nothing to save
            if (code == null)
                return;

            saveFileDialog1.ShowDialog();
        }

        /// <summary>
        /// For all mouse-sensitive picture boxes, update info text on the labels below at the bottom
        /// of the form
        /// </summary>
        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender == null || !(sender is PictureBox))
                return;

            PictureBox pb = sender as PictureBox;

            if (!(pb.Image is Bitmap))
                return;

            // get a hold on the picturebox and its current pointer
            Point point = pb.PointToClient(Cursor.Position);

            // ignore positions outside the image
            Bitmap image = pb.Image as Bitmap;
            // GetPixel throws for coordinates outside the bitmap. The pointer can be inside the
            // box but past the image.
            if (point.X < 0 || point.Y < 0 || point.X >= image.Width || point.Y >= image.Height)
                return;

            // get the color for the current position
            Color color = image.GetPixel(point.X, point.Y);
            
            // collect the least significant bit of each channel
            string v = "";
            // This shows the stored alpha bit, which for written text is the inverse of the
            // message bit.
            v += (color.A % 2);
            v += (color.R % 2);
            v += (color.G % 2);
            v += (color.B % 2);
            aLabel.Text = ATEXT + Convert.ToString(color.A).PadLeft(3, '0');
            rLabel.Text = RTEXT + Convert.ToString(color.R).PadLeft(3, '0');
            gLabel.Text = GTEXT + Convert.ToString(color.G).PadLeft(3, '0');
            bLabel.Text = BTEXT + Convert.ToString(color.B).PadLeft(3, '0');

            vLabel.Text = VTEXT + v;
            // set linear coordinates (all pixels in a row, and proceed to next row)
            tLabel.Text = TTEXT + Convert.ToString(maxX * point.Y + point.X).PadLeft(10, '0');

            // set relative coordinates
            xLabel.Text = XTEXT + Convert.ToString(point.X).PadLeft(5, '0');
            yLabel.Text = YTEXT + Convert.ToString(point.Y).PadLeft(5, '0');
        }

        /// <summary>
        /// Whenever the mouse leaves the bounds of our picture boxes, reset the info text
        /// </summary>
        private void loopTimer_Tick(object sender, EventArgs e)
        {
            // implicitly clear exact bounds of imageboxes
            Point point = Cursor.Position;
            bool contains1 = bitsBox.Visible && bitsBox.ClientRectangle.Contains(bitsBox.PointToClient(point)),
                 contains2 = origBox.Visible && origBox.ClientRectangle.Contains(origBox.PointToClient(point)),
                 contains3 = codeBox.Visible && codeBox.ClientRectangle.Contains(codeBox.PointToClient(point)),
                 contains4 = readCodeBox.Visible && readCodeBox.ClientRectangle.Contains(readCodeBox.PointToClient(point)),
                 contains5 = readBitsBox.Visible && readBitsBox.ClientRectangle.Contains(readBitsBox.PointToClient(point));
            // The labels keep only their constant prefixes while the pointer is outside every box.
            if (!contains1 && !contains2 && !contains3 && !contains4 && !contains5)
            {
                aLabel.Text = ATEXT;
                rLabel.Text = RTEXT;
                gLabel.Text = GTEXT;
                bLabel.Text = BTEXT;
                vLabel.Text = VTEXT;
                tLabel.Text = TTEXT;
                xLabel.Text = XTEXT;
                yLabel.Text = YTEXT;
            }
        }
    }
}
