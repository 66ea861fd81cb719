/*
 * Checks ModuleVersionInfo's text form, including how the four-argument constructor leaves the
 * timestamp unset.
 */
using Brivivia.Application.Gui.Dialogs;
using Xunit;

namespace Brivivia.Application.Gui.Tests
{
    public class ModuleVersionInfoTests
    {
        [Fact]
        public void TextFormShowsEachFieldAndNullsAsEmpty()
        {
            var full = new ModuleVersionInfo("a.dll", "1.0", "2.0.0.0", "/lib/a.dll", "t");
            var withNulls = new ModuleVersionInfo(null, "1.0", null, null);

            // Arguments go in as name, file version, assembly version, path, timestamp, but the
            // text lists the timestamp before the path.
            Assert.Equal("Name: a.dll, FileVer: 1.0, AsmVer: 2.0.0.0, Timestamp: t, Path: /lib/a.dll", full.ToString());
            Assert.Equal("Name: , FileVer: 1.0, AsmVer: , Timestamp: , Path: ", withNulls.ToString());
        }
    }
}
