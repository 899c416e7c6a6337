/*
 * Prints six icon constants, two from each of the Brands, Regular and Solid tables, each on its
 * own line as its field name followed by its code point in hex.
 */
using System;
using mBotAcTools;

namespace mBotAcTools.Example
{
    internal static class Program
    {
        private static void Main()
        {
            Show("FontAweSomeV5Brands.fa_github", FontAweSomeV5Brands.fa_github);
            Show("FontAweSomeV5Brands.fa_windows", FontAweSomeV5Brands.fa_windows);
            Show("FontAweSomeV5Regular.fa_bell", FontAweSomeV5Regular.fa_bell);
            Show("FontAweSomeV5Regular.fa_calendar", FontAweSomeV5Regular.fa_calendar);
            Show("FontAweSomeV5Solid.fa_address_book", FontAweSomeV5Solid.fa_address_book);
            Show("FontAweSomeV5Solid.fa_bread_slice", FontAweSomeV5Solid.fa_bread_slice);
        }

        // A program that draws the icon would show char.ConvertFromUtf32(codePoint) in the matching font.
        private static void Show(string name, int codePoint)
        {
            // X4 pads to at least four hex digits, so 61440 prints as U+F000 and wider values
            // print in full.
            Console.WriteLine($"{name} U+{codePoint:X4}");
        }
    }
}
