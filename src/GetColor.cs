using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace DorviLio
{
    class GetColor
    {
        //Farbe Pixel
        public static Color GetPixel(int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // x and y are screen coordinates; the pixel there is copied into the bitmap's only
                // pixel.
                graphics.CopyFromScreen(x, y, 0, 0, new Size(1, 1));
                return bitmap.GetPixel(0, 0);
            }
        }



        public static string GetRGB(Color color)    //Hier in RGB, und als Methode: um nur eine Variable haben zu müssen und alles "auf einmal" zu machen
        {
            string a, b, c, Result;
            int Red = color.R;                          //Hier werden die einzelnen Farbanteile der Pixelfarbe in 3 Variablen gespeichert
            int Green = color.G;                        //Basic: Farbanteil_Dezimal = Farbe.Grundfarbe
            int Blue = color.B;


            a = Red.ToString();                         //Diese Variablen müssen in normale String Variablen umgewandelt werden, damit man sie unter
            b = Green.ToString();                       //einem String namens 'Result' speichern kann.
            c = Blue.ToString();

            // e.g. "255, 128, 0".
            Result = a + ", " + b + ", " + c;           //Dann wird das alles in einem String aneinander gehängt, fertig

            return Result;
            
        }

        public static string GetHex(Color color)
        {
            ColorConverter converter = new ColorConverter();
            // A colour read from a pixel carries no name, so ToHtml yields the #RRGGBB form, e.g.
            // "#FF8000".
            string hex = converter.ConvertToString(ColorTranslator.ToHtml(color));  //Die Farbe wird hier in den Hexadezimalen umgerechnet
            return hex;

        }
        public static string GetHSB(Color color)            //Es ging leider nicht, die Hue, Sat, Brit- Farben im System.Drawing.Color mit den Befehlen
        {                                                   //color.Hue; color.Saturation; color.Brightness; zu bekommen, also wurden Conversion Code von 
                                                            //einer C++ Hilfe übernommen und in C# abgeändert. Wurde überprüft und funktioniert, wenn auch
            int max = Math.Max(color.R, Math.Max(color.G, color.B));    //Umständlich.
            int min = Math.Min(color.R, Math.Min(color.G, color.B));
            // GetHue returns degrees from 0 to 360, and 0 for greys.
            double hue = color.GetHue();


            // Saturation follows the HSB model (1 - min/max) rather than Color.GetSaturation,
            // which uses HSL; black has max 0 and gets 0 so nothing is divided by zero.
            double saturation = (max == 0) ? 0 : (1d - (1d * min / max));
            double brightness = max / 255d;

            string Hue, Sat, Bri, Result;

            // Each value is rounded to a whole number, e.g. hue 30.12, saturation 1.0 and
            // brightness 1.0 for (255, 128, 0) give "30, 100, 100".
            double h = Double.Parse(String.Format("{0:0}", hue));
            Hue = h.ToString();
            double s = Double.Parse(String.Format("{0:0}", saturation * 100));
            Sat = s.ToString();
            double b = Double.Parse(String.Format("{0:0}", brightness * 100));
            Bri = b.ToString();

            Result = Hue + ", " + Sat + ", " + Bri;

            return Result;



        }

        public static string GetDecimal(Color color)
        {
            int hex_dec;
            byte Red = color.R, Green = color.G, Blue = color.B;    //Hier werden die einzelnen Farbanteile als Byte gespeichert
            {
                // The three bytes fill 24 bits, so the result lies between 0 and 16777215 and
                // stays positive; (255, 128, 0) gives 0xFF8000 = 16744448.
                hex_dec = ((Red & 0xFF) << 16) | ((Green & 0xFF) << 8) | (Blue & 0xFF);    //Dann wird jeder Farbteil einzeln an seine Stelle geschoben
                return (hex_dec.ToString());                                               //Rot wird bis ganz nach links geschoben > 0xFF0000
                                                                                           //Grün wird nur bis zur Mitte hin verschoben > 0x00FF00
                                                                                           //Blau wird gar nicht verschoben > 0x0000FF
                                                                                           //Danach wird alles mit dem '|' (ein senkrechter Strich ) zusammengefügt, da jeder Wert neben dem anderen sitzt
            }                                                                              //und die Werte nichts überschreiben sollen.
        }                                                                                  //Am Ende wird das Int in einen String umgewandelt.
    }
}
