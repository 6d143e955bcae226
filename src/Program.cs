/*
 * Prints the screen pixel at the x and y given as two arguments, or else under the mouse cursor,
 * in four formats from GetColor, one line each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorviLio
{
    class Program
    {
        //Start: Pixel bei x y aus den Argumenten, sonst unter dem Mauszeiger
        internal static void Main(string[] args)
        {
            // Any other argument count uses the cursor, and int.Parse throws on text that is not a
            // number.
            Point point = args.Length == 2 ? new Point(int.Parse(args[0]), int.Parse(args[1])) : Cursor.Position;
            Color color = GetColor.GetPixel(point.X, point.Y);

            Console.WriteLine("RGB: " + GetColor.GetRGB(color));
            Console.WriteLine("Hex: " + GetColor.GetHex(color));
            Console.WriteLine("HSB: " + GetColor.GetHSB(color));
            Console.WriteLine("Decimal: " + GetColor.GetDecimal(color));
        }
    }
}
