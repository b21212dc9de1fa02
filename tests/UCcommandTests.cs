/*
 * xUnit tests that drive UCcommand through the example SetAPage and HostForm. They check several
 * behaviours: which named controls get registered, how edits rebuild the command line and reach
 * the host's status bar, and which hooks the parse status calls. They also cover focus entry,
 * events, loading tool tips from XML, choosing the popup title, and collapsing the caption-bar
 * group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Torvanor.ManageTool;
using Torvanor.ManageTool.Example;
using Torvanor.Windows.Forms;
using Xunit;

namespace Torvanor.ManageTool.Tests {
    /// <summary>
    /// The example's page, recording the hooks that UCcommand calls.
    /// </summary>
    public class ProbePage : SetAPage {
        /// <summary>
        /// Records each hook call in order, so a test can check exactly which hooks ran.
        /// </summary>
        public List<string> Calls = new List<string>();

        public override void StartSetCommandText() { Calls.Add("start"); }

        public override void EndSetCommandText() { Calls.Add("end"); }

        public override void SetMatchedProtocol(string protocol) { Calls.Add("protocol:" + protocol); }
    }

    public class UCcommandTests {
        [Fact]
        public void LoadControls_RegistersPrefixedControlsAnywhereAndAdvanceControlsWhole() {
            UCcommand page = new UCcommand();
            // The combo box sits inside a plain Panel, so the test shows that registration reaches
            // nested children.
            Panel nested = new Panel();
            ComboBox mode = new ComboBox() { Name = "CB_SetA_Mode" };
            nested.Controls.Add(mode);
            AdvanceNumericUpDown count = new AdvanceNumericUpDown() { Name = "NUD_SetA_Count" };
            AdvanceCheckedListBox channels = new AdvanceCheckedListBox() { Name = "CLB_SetA_Channels" };
            page.CG_MainSetting.Controls.AddRange(new Control[] {
                new TextBox() { Name = "TB_SetA_Name" }, new CheckBox() { Name = "CHB_SetA_Enable" },
                new Label() { Name = "LB_SetA_Name" }, nested, count, channels });

            page.LoadControls(page);

            // Each key is the name without its type prefix, so CB_SetA_Mode becomes SetA_Mode. The
            // label is left out, and so are the wrappers' inner controls, since no key is Inner.
            // Sorting makes the check ignore registration order.
            Assert.Equal(new[] { "SetA_Channels", "SetA_Count", "SetA_Enable", "SetA_Mode", "SetA_Name" },
                page.ControlToolTips.Keys.OrderBy(k => k).ToArray());
            Assert.Same(mode, page.ControlToolTips["SetA_Mode"]);
            Assert.Same(count, page.ControlToolTips["SetA_Count"]);
            Assert.Same(channels, page.ControlToolTips["SetA_Channels"]);
        }

        [Fact]
        public void HostForm_ShowsWelcomeAndCommandPage() {
            using (HostForm host = new HostForm()) {
                host.Show();
                // The designer gives the tab pages no Text, so these captions must be set by code
                // that has run by the time Show returns.
                Assert.Equal(new[] { "Brief Description", "SetA" },
                    host.TC_Pages.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                Assert.Equal("Scope of This Tool", host.UC_Welcome.CG_ConnectionSetting.Caption);
                Assert.Equal("Message Format", host.UC_Welcome.CG_MessageFormat.Caption);
                Assert.True(host.UC_Welcome.CG_MessageFormat.Visible);
            }
        }

        [Fact]
        public void EditingEachControl_UpdatesCommandLineAndNotifiesHost() {
            using (HostForm host = new HostForm()) {
                host.Show();
                SetAPage page = host.UC_SetA;

                page.TB_SetA_Name.Text = "abc";
                page.CB_SetA_Mode.SelectedIndex = 1;
                page.CHB_SetA_Enable.Checked = true;
                page.NUD_SetA_Count.Value = 3;
                // The fields follow a fixed order. SelectedIndex 1 picks MANUAL from AUTO, MANUAL,
                // TEST, the ticked checkbox gives ON, and an empty channel list leaves CHANNELS=
                // with nothing after it.
                Assert.Equal("SETA:NAME=abc;MODE=MANUAL;ENABLE=ON;COUNT=3;CHANNELS=", page.LB_CommandTips.Text);

                // A user's tick reaches the inner list; the text shows it before the item changes.
                ((CheckedListBox)page.CLB_SetA_Channels.Controls[0]).SetItemChecked(1, true);
                // Index 1 is CH2, so the channel field becomes CH2.
                Assert.EndsWith("CHANNELS=CH2", page.LB_CommandTips.Text);
                // The host's status label shows the latest command line, prefixed with the page
                // title and a colon.
                Assert.Equal("SetA: " + page.LB_CommandTips.Text, host.SL_Notice.Text);
            }
        }

        [Fact]
        public void CommandText_IsRecomputedAndParseStatusRunsHooks() {
            ProbePage page = new ProbePage();
            page.Command_Text = "stale";
            page.TB_SetA_Name.Text = "x";
            // The stale value does not survive an edit, so the command text is rebuilt from the
            // controls rather than kept as assigned.
            Assert.StartsWith("SETA:NAME=x;", page.Command_Text);

            page.ParseCommandStatus = UCcommand.CommandStatus.ParseStart;
            page.ParseCommandStatus = UCcommand.CommandStatus.ParseEnd;
            page.ParseCommandStatus = UCcommand.CommandStatus.Unknown;
            // ParseStart runs StartSetCommandText and ParseEnd runs EndSetCommandText. Unknown
            // must run neither, so exactly two entries are recorded.
            Assert.Equal(new[] { "start", "end" }, page.Calls.ToArray());
        }

        [Fact]
        public void EnteringPage_SetsMatchedProtocol() {
            using (Form form = new Form()) {
                ProbePage page = new ProbePage() { MatchedProtocol = "TCP" };
                // The Button gives the form a focusable control outside the page, so setting
                // ActiveControl moves focus into the page from elsewhere.
                form.Controls.Add(new Button());
                form.Controls.Add(page);
                form.Show();
                form.ActiveControl = page.TB_SetA_Name;
                Assert.Contains("protocol:TCP", page.Calls);
            }
        }

        [Fact]
        public void NotifyAndContextChanged_ReachTheirHandlers() {
            SetAPage page = new SetAPage();
            // Reading Handle forces the page's window handle to be created before any event is
            // raised.
            IntPtr handle = page.Handle;
            List<string> seen = new List<string>();
            page.noticeTrigger += (subject, content) => seen.Add(subject + "|" + content);
            page.CommandContextChanged += (sender, e) => seen.Add("context");

            page.Notify("Subject", "Content");
            page.OnCommandContextChanged(page, EventArgs.Empty);
            // Both handlers must run during the calls themselves, in the order the calls are made.
            Assert.Equal(new[] { "Subject|Content", "context" }, seen.ToArray());
        }

        [Fact]
        public void LoadToolTipsFromPath_AppliesMatchingEntriesAndFailsOnBadFiles() {
            SetAPage page = new SetAPage();
            string path = Path.GetTempFileName();
            try {
                // Entries match on Command plus ControlID: SetA with Name reaches the SetA_Name
                // control. ControlID Absent matches nothing and must be skipped without failing
                // the load. The backslash-n in Text must come back as Environment.NewLine.
                File.WriteAllText(path, "<ManageTool><ToolTips>"
                    + "<ToolTip Command=\"SetA\" ControlID=\"Absent\" Caption=\"No\" Text=\"none\"/>"
                    + "<ToolTip Command=\"SetA\" ControlID=\"Name\" Caption=\"Name\" Text=\"line1\\nline2\"/>"
                    + "</ToolTips></ManageTool>");
                Assert.True(page.LoadToolTips(path));
                // The Caption attribute is applied both as Tag, which the popup later uses as its
                // title, and as AccessibleName.
                Assert.Equal("Name", page.TB_SetA_Name.Tag);
                Assert.Equal("Name", page.TB_SetA_Name.AccessibleName);
                Assert.Equal("line1" + Environment.NewLine + "line2", page.TT_Main.GetToolTip(page.TB_SetA_Name));

                // Truncated XML must make LoadToolTips return false rather than throw.
                File.WriteAllText(path, "<ManageTool><ToolTips>");
                Assert.False(page.LoadToolTips(path));
            } finally {
                File.Delete(path);
            }
            // The file was deleted above, so this checks that a missing path also returns false.
            Assert.False(page.LoadToolTips(path));
        }

        [Fact]
        public void LoadToolTips_ReadsTheShippedConfigUnderCurrentDirectory() {
            string previous = Environment.CurrentDirectory;
            try {
                // The page is expected to find its tool-tip file relative to the current directory
                // when it is constructed, so the directory is pointed at the test output folder
                // and restored afterwards.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                SetAPage page = new SetAPage();
                foreach (Control control in page.ControlToolTips.Values) {
                    Assert.NotEqual("", page.TT_Main.GetToolTip(control));
                }
                // All five registered input controls must get a non-empty tip, and the tip for the
                // name box must span more than one line.
                Assert.Equal(5, page.ControlToolTips.Count);
                Assert.Contains(Environment.NewLine, page.TT_Main.GetToolTip(page.TB_SetA_Name));
            } finally {
                Environment.CurrentDirectory = previous;
            }
        }

        [Fact]
        public void ToolTipPopup_TakesTitleFromTagThenParentTagThenDefault() {
            UCcommand page = new UCcommand();
            Panel parent = new Panel();
            TextBox control = new TextBox();
            parent.Controls.Add(control);

            Func<string> popup = () => {
                page.TT_Main_Popup(page.TT_Main, new PopupEventArgs(control, control, true, Size.Empty));
                return page.TT_Main.ToolTipTitle;
            };
            // The title comes from the control's own Tag first, then its parent's Tag, and
            // otherwise falls back to Mini Help.
            Assert.Equal("Mini Help", popup());
            parent.Tag = "Parent";
            Assert.Equal("Parent", popup());
            control.Tag = "Own";
            Assert.Equal("Own", popup());
        }

        [Fact]
        public void CollapsableGroup_ClickOnCaptionBarCollapsesAndExpands() {
            CollapsableGroup group = new CollapsableGroup() { Size = new Size(200, 150) };
            Control bar = group.Controls["LB_CaptionBar"];
            TextBox placed = new TextBox() { Location = new Point(10, 0) };
            group.Controls.Add(placed);
            // A child placed at Top 0 is pushed down to the bar's bottom edge, so nothing sits
            // under the caption bar.
            Assert.Equal(bar.Bottom, placed.Top);

            // OnClick is protected, so reflection calls it to simulate a click without showing the
            // group.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<int> click = () => {
                onClick.Invoke(bar, new object[] { EventArgs.Empty });
                return group.Height;
            };
            // The first click collapses the group to the bar's height. The second restores the
            // earlier height of 150.
            Assert.Equal(bar.Height, click());
            Assert.Equal(150, click());

            // Once ExpandToSize is set, expanding uses its height of 90 instead of the earlier
            // 150.
            group.ExpandToSize = new Size(200, 90);
            Assert.Equal(bar.Height, click());
            Assert.Equal(90, click());
        }
    }
}
