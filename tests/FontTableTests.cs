/*
 * Checks each icon table against its SVG webfont. Glyphs are loaded into a map from glyph name to
 * code point, each const field name is turned into a glyph name and looked up, and all missing or
 * mismatched entries are collected so one run reports them together.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace mBotAcTools.Tests
{
    public class FontTableTests
    {
        // Each table against its Font Awesome Free 5.15.3 webfont (tests/package.json).
        [Theory]
        [InlineData(typeof(FontAweSomeV5Brands), "fa-brands-400.svg")]
        [InlineData(typeof(FontAweSomeV5Regular), "fa-regular-400.svg")]
        [InlineData(typeof(FontAweSomeV5Solid), "fa-solid-900.svg")]
        public void EveryConstantIsTheCodePointOfItsGlyph(Type table, string font)
        {
            XNamespace svg = "http://www.w3.org/2000/svg";
            // The font must be copied beside the test assembly, and a repeated glyph-name makes
            // ToDictionary throw.
            var glyphs = XDocument.Load(Path.Combine(AppContext.BaseDirectory, font))
                .Descendants(svg + "glyph")
                .ToDictionary(g => (string)g.Attribute("glyph-name"), g => char.ConvertToUtf32((string)g.Attribute("unicode"), 0));
            var constants = table.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).ToList();
            // Stops the test passing when no constants are found.
            Assert.NotEmpty(constants);

            var faults = constants.Select(f =>
            {
                // For example, fa_address_book becomes address-book.
                var name = f.Name.Substring("fa_".Length).Replace('_', '-');
                var value = (int)f.GetRawConstantValue();
                if (!glyphs.TryGetValue(name, out var expected))
                    return $"{f.Name}: no glyph \"{name}\" in {font}";
                return value == expected ? null : $"{f.Name}: 0x{value:X4}, but {font} has 0x{expected:X4}";
            }).Where(m => m != null).ToList();
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }
    }
}
