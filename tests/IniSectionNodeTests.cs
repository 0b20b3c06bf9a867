/*
 * Checks how an INI section renders: its leading text lines come first, blank ones included, then
 * the bracketed header, then one line per key in the order added, all joined by the platform
 * newline.
 */
using System;
using Xunit;

namespace MAMECompiler64
{
    public class IniSectionNodeTests
    {
        [Fact]
        public void WritesTextThenHeaderThenKeys()
        {
            IniSectionNode section = new IniSectionNode(new string[] { "; paths", "" }, "Paths");
            section.KeyDictionary.Add("rompath", new IniKeyNode("rompath", "roms"));
            section.KeyDictionary.Add("cfg", new IniKeyNode("cfg", "cfg/main"));

            string[] expected = { "; paths", "", "[Paths]", "rompath=roms", "cfg=cfg/main" };
            Assert.Equal(string.Join(Environment.NewLine, expected), section.ToString());
        }

        [Fact]
        public void WithoutTextStartsAtHeader()
        {
            // With only a name, the output is just the header, with no trailing newline.
            Assert.Equal("[Paths]", new IniSectionNode("Paths").ToString());
        }
    }
}
