/*
 * Checks with xUnit that Main reads a real screen pixel and prints all four lines, then pins each
 * GetColor format to one unnamed orange and to black, grey and white.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DorviLio
{
    public class GetColorTests
    {
        //Ein Fenster bekannter Farbe an bekannter Stelle, dann der Start mit einem Punkt darin
        [Fact]
        public void MainPrintsThePixelAtTheGivenPoint()
        {
            using (Form form = new Form())
            {
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.Manual;
                // Without a border the 200 by 200 client area starts at screen point (100, 100),
                // so (150, 150) falls on the blue back colour.
                form.Bounds = new Rectangle(100, 100, 200, 200);
                form.BackColor = Color.FromArgb(51, 102, 204);
                form.Show();
                // The window must be painted before Main reads the screen.
                form.Refresh();
                Application.DoEvents();

                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    Program.Main(new[] { "150", "150" });
                }
                finally
                {
                    // Restored in finally, so a throwing Main still leaves Console.Out on the real
                    // writer for later tests.
                    Console.SetOut(console);
                }

                // RemoveEmptyEntries drops the empty piece after the last WriteLine; 3368652 is
                // 51·65536 + 102·256 + 204.
                Assert.Equal(new[] { "RGB: 51, 102, 204", "Hex: #3366CC", "HSB: 220, 75, 80", "Decimal: 3368652" },
                             output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        //Eine Farbe ohne Namen, wie sie ein Pixel liefert
        static readonly Color Orange = Color.FromArgb(255, 128, 0);

        [Fact]
        public void RGB() => Assert.Equal("255, 128, 0", GetColor.GetRGB(Orange));

        [Fact]
        public void Hex() => Assert.Equal("#FF8000", GetColor.GetHex(Orange));

        /// <summary>
        /// Hue is about 60 · 128 / 255 ≈ 30.1, so it rounds to 30.
        /// </summary>
        [Fact]
        public void HSB() => Assert.Equal("30, 100, 100", GetColor.GetHSB(Orange));

        /// <summary>
        /// 255·65536 + 128·256 + 0 gives 16744448.
        /// </summary>
        [Fact]
        public void Decimal() => Assert.Equal("16744448", GetColor.GetDecimal(Orange));

        //Schwarz hat max 0 und darf nicht durch null teilen; Grau hat Hue 0
        [Fact]
        public void HSBOfBlackAndGrey()
        {
            Assert.Equal("0, 0, 0", GetColor.GetHSB(Color.FromArgb(0, 0, 0)));
            Assert.Equal("0, 0, 50", GetColor.GetHSB(Color.FromArgb(128, 128, 128)));
        }

        //Weiß füllt alle 24 Bit und bleibt positiv
        [Fact]
        public void DecimalOfWhite() => Assert.Equal("16777215", GetColor.GetDecimal(Color.FromArgb(255, 255, 255)));
    }
}
