/*
 * Tests for CommandViewModel and HyperlinkCommandViewModel. They cover constructor argument
 * checks, how a blank tooltip is stored and the change notices it raises. They also check that a
 * hyperlink command opens its URI, seen as a script starting and leaving a marker file behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Versioning;
using System.Threading;
using System.Windows.Input;
using Brivivia.Application.Gui.Commands;
using Brivivia.Application.Gui.ViewModels;
using Xunit;

namespace Brivivia.Application.Gui.Tests
{
    public class ViewModelTests
    {
        /// <summary>
        /// A single do-nothing command is shared by the tests that only need some non-null
        /// ICommand.
        /// </summary>
        private static readonly ICommand NoOp = new DelegateCommand<object>(p => { });

        [Fact]
        public void CommandViewModelChecksItsArguments()
        {
            Assert.Equal("displayName", Assert.Throws<ArgumentNullException>(() => new CommandViewModel(null, NoOp)).ParamName);
            Assert.Equal("command", Assert.Throws<ArgumentNullException>(() => new CommandViewModel("Open", null)).ParamName);
            Assert.Equal("navigateUri", Assert.Throws<ArgumentNullException>(() => new HyperlinkCommandViewModel("Site", null)).ParamName);

            // An empty display name is accepted, while a whitespace-only tooltip is expected to be
            // stored as null.
            var item = new CommandViewModel(string.Empty, "  ", NoOp);

            Assert.Equal(string.Empty, item.DisplayName);
            Assert.Null(item.ToolTipText);
            Assert.Same(NoOp, item.Command);
        }

        [Fact]
        public void BlankToolTipIsKeptAsNullWithAChangeNotice()
        {
            var item = new CommandViewModel("Open", "Opens a file", NoOp);
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // Both assignments leave the stored value null, yet each is expected to raise its own
            // ToolTipText notice.
            item.ToolTipText = null;
            item.ToolTipText = " ";

            Assert.Null(item.ToolTipText);
            Assert.Equal(new[] { "ToolTipText", "ToolTipText" }, changed);
        }

        [Fact]
        [UnsupportedOSPlatform("windows")]
        public void HyperlinkCommandOpensItsUri()
        {
            var folder = Directory.CreateTempSubdirectory();
            var marker = Path.Combine(folder.FullName, "opened");
            var program = Path.Combine(folder.FullName, "open");
            // The script touches the marker file, so the marker appearing shows that opening the
            // URI ran it.
            File.WriteAllText(program, "#!/bin/sh\ntouch '" + marker + "'\n");
            File.SetUnixFileMode(program, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            var uri = new Uri(program);

            var link = new HyperlinkCommandViewModel("Open", uri);
            link.Command.Execute(null);

            // The script runs in its own process, so the test polls for the marker for up to ten
            // seconds.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(marker), TimeSpan.FromSeconds(10)));
            Assert.Equal(uri, link.NavigateUri);
            Assert.Equal("Open", link.DisplayName);
            folder.Delete(true);
        }
    }
}
