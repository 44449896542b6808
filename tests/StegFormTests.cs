using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Steganographer.Tests
{
    /// <summary>
    /// One test a job, through StegForm as Program.Main builds it. Its controls and handlers are
    /// private, so they are reached by reflection.
    /// </summary>
    public class StegFormTests : IDisposable
    {
        private const int Width = 20, Height = 10;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public StegFormTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static T Get<T>(StegForm form, string name)
        {
            return (T)typeof(StegForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(StegForm form, string name, params object[] args)
        {
            typeof(StegForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// A PNG whose pixels all differ in their channels; an indexed one is all its first colour.
        /// </summary>
        private string MakeImage(int width = Width, int height = Height, PixelFormat format = PixelFormat.Format32bppArgb)
        {
            string path = Path.Combine(dir, format + ".png");
            using (Bitmap image = new Bitmap(width, height, format))
            {
                if (format != PixelFormat.Format8bppIndexed)
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                            image.SetPixel(x, y, Color.FromArgb(200 + x, 10 * x + y, 3 * y, 100 + x + y));
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Runs the action while a timer closes each other window that opens; returns their captions.</summary>
        private static List<string> CloseWindows(StegForm form, Action action)
        {
            List<string> captions = new List<string>();
            using (Timer closer = new Timer { Interval = 50 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form)
                        {
                            captions.Add(open.Text);
                            open.Close();
                            return;
                        }
                };
                closer.Start();
                action();
                closer.Stop();
            }
            return captions;
        }

        private static void Open(StegForm form, string path)
        {
            Get<OpenFileDialog>(form, "openFileDialog1").FileName = path;
            Call(form, "openFileDialog1_FileOk", null, new CancelEventArgs());
        }

        private static string LowBits(Color color)
        {
            return "" + color.A % 2 + color.R % 2 + color.G % 2 + color.B % 2;
        }

        [Fact]
        public void Start_CreatesTheWindowWithItsIcon()
        {
            using (StegForm form = new StegForm())
            {
                Assert.Equal("Steganographer", form.Text);
                Assert.NotNull(form.Icon);
            }
        }

        [Fact]
        public void Open_FillsEveryBoxAndTheOutput_AndOrigBoxKeepsTheFilesPixels()
        {
            string path = MakeImage();
            using (StegForm form = new StegForm())
            {
                Open(form, path);

                foreach (string box in new[] { "origBox", "codeBox", "bitsBox", "readCodeBox", "readBitsBox" })
                    Assert.Equal(new Size(Width, Height), Assert.IsType<Bitmap>(Get<PictureBox>(form, box).Image).Size);
                Assert.Equal(Width * Height / 2, Get<TextBox>(form, "outputBox").Text.Length);

                // a message written into codeBox leaves the original in origBox untouched
                Get<TextBox>(form, "inputBox").Text = "A";
                Assert.Equal(Color.FromArgb(200, 0, 0, 100), ((Bitmap)Get<PictureBox>(form, "origBox").Image).GetPixel(0, 0));
                Assert.Equal(Color.FromArgb(201, 1, 0, 100), ((Bitmap)Get<PictureBox>(form, "codeBox").Image).GetPixel(0, 0));
            }
        }

        [Fact]
        public void Open_MakesImagesWithoutAlphaWritable_AndReleasesTheImageOpenedBefore()
        {
            using (StegForm form = new StegForm())
            {
                Open(form, MakeImage());
                Bitmap first = Get<Bitmap>(form, "code");
                // 'H' is 01001000: the top bit of its second nibble makes the alpha of pixel 1,0 even
                foreach (PixelFormat format in new[] { PixelFormat.Format24bppRgb, PixelFormat.Format8bppIndexed })
                {
                    Open(form, MakeImage(format: format));
                    Get<TextBox>(form, "inputBox").Text = "H";
                    Assert.Equal("0000", LowBits(Get<Bitmap>(form, "code").GetPixel(1, 0)));
                }
                // the bitmaps of the image opened before are released
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }

        [Fact]
        public void Write_PutsTheMessageBitsIntoTheLowBitsAndTheBitView()
        {
            using (StegForm form = new StegForm())
            {
                TextBox input = Get<TextBox>(form, "inputBox");
                // typed before any image is open: nothing to write into, and nothing throws
                input.Text = "early";
                Assert.Null(Get<PictureBox>(form, "codeBox").Image);

                Open(form, MakeImage());
                // 'A' is 01000001: the first nibble 0100 goes into pixel 0,0 and 0001 into 1,0,
                // the top bit of each inverted into the alpha channel
                input.Text = "A";
                Bitmap code = Get<Bitmap>(form, "code"), bits = Get<Bitmap>(form, "bits");
                Assert.Equal("1100", LowBits(code.GetPixel(0, 0)));
                Assert.Equal(Color.FromArgb(201, 10, 0, 101), code.GetPixel(1, 0));
                Assert.Equal(Color.FromArgb(255, 255, 0, 0), bits.GetPixel(0, 0));
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), bits.GetPixel(1, 0));
            }
        }

        [Fact]
        public void Write_PastTheLastPixel_NotifiesOnceAndWritesWhatFits()
        {
            using (StegForm form = new StegForm())
            {
                // a 4x2 image holds 4 characters; the modal notice is closed as soon as it shows
                Open(form, MakeImage(4, 2));
                List<string> captions = CloseWindows(form, () => Get<TextBox>(form, "inputBox").Text = "abcdefghij");

                Assert.Equal(new[] { "Notice" }, captions);
                Bitmap code = Get<Bitmap>(form, "code");
                // 'd' is 01100100: its second nibble 0100 fills the last pixel
                Assert.Equal("1100", LowBits(code.GetPixel(3, 1)));
            }
        }

        [Fact]
        public void SaveAndRead_TheSavedPngCarriesTheMessageToAFreshForm()
        {
            string saved = Path.Combine(dir, "out.png");
            using (StegForm form = new StegForm())
            {
                // before an image is open there is nothing to save, and no dialog opens
                Assert.Empty(CloseWindows(form, () => Call(form, "saveButton_Click", null, EventArgs.Empty)));

                Open(form, MakeImage());
                Get<TextBox>(form, "inputBox").Text = "Hello, world";
                Get<SaveFileDialog>(form, "saveFileDialog1").FileName = saved;
                Call(form, "saveFileDialog1_FileOk", null, new CancelEventArgs());
            }

            byte[] head = new byte[8];
            using (FileStream file = File.OpenRead(saved))
                file.Read(head, 0, 8);
            Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, head);

            using (StegForm reader = new StegForm())
            {
                Open(reader, saved);
                Assert.StartsWith("Hello, world", Get<TextBox>(reader, "outputBox").Text);
            }
        }

        [Fact]
        public void PixelReadout_ShowsThePixelUnderThePointer_KeepsItOnAnyBox_AndClearsOffThem()
        {
            using (StegForm form = new StegForm())
            {
                form.Show();
                Application.DoEvents();
                Open(form, MakeImage());
                PictureBox origBox = Get<PictureBox>(form, "origBox");

                Cursor.Position = origBox.PointToScreen(new Point(3, 2));
                Call(form, "PictureBox_MouseMove", origBox, new MouseEventArgs(MouseButtons.None, 0, 3, 2, 0));
                string[] shown = { "A: 203", "R: 032", "G: 006", "B: 105", "V: 1001", "T: 0000000043", "X: 00003", "Y: 00002" };
                string[] labels = { "aLabel", "rLabel", "gLabel", "bLabel", "vLabel", "tLabel", "xLabel", "yLabel" };
                for (int i = 0; i < labels.Length; i++)
                    Assert.Equal(shown[i], Get<Label>(form, labels[i]).Text);

                // the timer keeps the readout while the pointer rests on a box other than codeBox
                Call(form, "loopTimer_Tick", null, EventArgs.Empty);
                Assert.Equal("X: 00003", Get<Label>(form, "xLabel").Text);

                // and clears it to the bare prefixes once the pointer is off every box it can see:
                // a box on the hidden Read tab does not count
                Cursor.Position = Get<PictureBox>(form, "readCodeBox").PointToScreen(new Point(2, 2));
                Call(form, "loopTimer_Tick", null, EventArgs.Empty);
                for (int i = 0; i < labels.Length; i++)
                    Assert.Equal(shown[i].Substring(0, 3), Get<Label>(form, labels[i]).Text);
            }
        }
    }
}
