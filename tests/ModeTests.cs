/*
 * Tests the eight layout modes. It covers half-scale display, mode 1 being locked while modes 2 to
 * 8 can be edited, and saving the shown windows into the current mode. It also covers export and
 * import through a file dialog that Answer fills in, and keeping modes across a restart through
 * VideoInSelect.json, which is written when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;
using static VideoInSelect.Tests.FormDriver;

namespace VideoInSelect.Tests
{
    public class ModeTests : FormTest
    {
        [Fact]
        public void ModesShowAtHalfScaleAndOnlyModes2To8AreEditable()
        {
            form = Open(modes: Modes);
            WindowPanel local = form.Get<WindowPanel>("panelLocal");
            // Mode 1 of Modes is Local at 1920x1080, which is drawn as 960x540.
            Assert.Equal(new Rectangle(0, 0, 960, 540), local.Bounds);
            Assert.True(local.Visible);
            // In mode 1 windows cannot be edited, and their buttons are disabled.
            Assert.False(local.editable);
            Assert.False(form.Get<Button>("btnWndDvi1").Enabled);

            form.ShowMode(2);
            Assert.False(local.Visible);
            // Card 200,100 with size 800x400 becomes canvas 100,50 with size 400x200.
            Assert.Equal(new Rectangle(100, 50, 400, 200), form.Get<WindowPanel>("panelDvi1").Bounds);
            Assert.True(form.Get<WindowPanel>("panelHdmi2").Visible);
            Assert.True(form.Get<WindowPanel>("panelDvi1").editable);
            Assert.True(form.Get<Button>("btnWndDvi1").Enabled);

            form.ShowMode(3);
            // Mode 3 has no windows, so nothing on the canvas is visible.
            Assert.DoesNotContain(form.Get<Panel>("panelGroup").Controls.Cast<Control>(), c => c.Visible);
        }

        [Fact]
        public void SaveStoresTheVisibleWindowsInTheCurrentMode()
        {
            WindowPanel hdmi1 = openMode2With("Hdmi1");
            Rectangle placed = hdmi1.Bounds;
            // Saving stores the shown windows in mode 2, so leaving and coming back redraws HDMI1
            // at the same bounds.
            form.Press("btnModeSave");

            form.ShowMode(3);
            Assert.False(hdmi1.Visible);
            form.ShowMode(2);
            Assert.True(hdmi1.Visible);
            Assert.Equal(placed, hdmi1.Bounds);
        }

        [Fact]
        public void ExportWritesAllEightModes()
        {
            form = Open(modes: Modes);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // Answer types the path into the dialog's file-name box and accepts it.
            Answer(() => form.Press("btnExport"), file);

            List<ModeInfo> saved = new JavaScriptSerializer().Deserialize<List<ModeInfo>>(File.ReadAllText(file));
            Assert.Equal(8, saved.Count);
            // Modes supplies two layouts, and the other six are exported empty.
            Assert.Equal(new[] { 1, 2, 0, 0, 0, 0, 0, 0 }, saved.Select(m => m.panelInfos.Count));
            Assert.Equal(200, saved[1].panelInfos[0].X);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(9)]
        public void ImportReplacesTheModesTheFileHoldsUpToEightAndShowsMode1(int entries)
        {
            form = Open(modes: Modes);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // DVI2 (2) at card 960,0 with size 960x540 is drawn at canvas 480,0 with size 480x270.
            string mode = "{'panelInfos':[{'X':960,'Y':0,'Width':960,'Height':540,'VideoType':2}]}";
            File.WriteAllText(file, "[" + string.Join(",", Enumerable.Repeat(mode, entries)) + "]");
            WindowPanel dvi1 = form.Get<WindowPanel>("panelDvi1");
            WindowPanel dvi2 = form.Get<WindowPanel>("panelDvi2");

            // Mode 1 is on show already, and is drawn again from the file.
            Answer(() => form.Press("btnLoad"), file);
            Assert.Equal(new Rectangle(480, 0, 480, 270), dvi2.Bounds);
            Assert.True(dvi2.Visible);
            Assert.False(form.Get<WindowPanel>("panelLocal").Visible);

            form.ShowMode(2);
            // With one entry, only mode 1 is replaced, so mode 2 keeps DVI1. With nine entries,
            // modes 1 to 8 all take the file's layout and the ninth is dropped, so mode 2 loses
            // DVI1 and mode 8 shows DVI2.
            Assert.Equal(entries == 1, dvi1.Visible);
            form.ShowMode(8);
            Assert.Equal(entries > 1, dvi2.Visible);
        }

        [Fact]
        public void ClosingSavesTheModesForTheNextStart()
        {
            form = Open();
            form.ShowMode(2);
            Assert.False(form.Get<WindowPanel>("panelDvi1").Visible);
            form.Press("btnWndDvi1");
            form.Press("btnModeSave");
            // Closing writes VideoInSelect.json. The new form is built directly instead of through
            // Open, because Open would delete that file.
            form.Close();

            form = new MainForm();
            form.Show();
            form.ShowMode(2);
            Assert.True(form.Get<WindowPanel>("panelDvi1").Visible);
        }
    }
}
