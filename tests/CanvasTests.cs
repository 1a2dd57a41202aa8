/*
 * Drives the canvas of MainForm through FormDriver: the window buttons, hovering, dragging, typed
 * positions, full screen and hide all. The canvas is drawn at half scale, so each text box shows
 * twice the canvas value in card pixels. Each test opens its own form, by Open or openMode2With,
 * and FormTest closes it afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static VideoInSelect.Tests.FormDriver;

namespace VideoInSelect.Tests
{
    public class CanvasTests : FormTest
    {
        [Fact]
        public void WindowButtonsToggleTheirWindowsButNeverAPairTogether()
        {
            form = Open();
            form.ShowMode(2);
            Button button = form.Get<Button>("btnWndDvi1");
            WindowPanel dvi1 = form.Get<WindowPanel>("panelDvi1");
            // The icon is kept so that each press can be checked by a change of image reference.
            Image hiddenIcon = button.BackgroundImage;
            form.Press("btnWndDvi1");
            Assert.True(dvi1.Visible);
            Assert.NotSame(hiddenIcon, button.BackgroundImage);
            // The width box shows card pixels. A canvas width of 400 reads "800".
            Assert.Equal((dvi1.Width * 2).ToString(), form.Get<TextBox>("tbWidth").Text);

            Image shownIcon = button.BackgroundImage;
            // DVI1 and DVI2 form a pair, so showing DVI2 hides DVI1 and puts DVI1's button back to
            // another icon.
            form.Press("btnWndDvi2");
            Assert.True(form.Get<WindowPanel>("panelDvi2").Visible);
            Assert.False(dvi1.Visible);
            Assert.NotSame(shownIcon, button.BackgroundImage);

            // HDMI1 and HDMI2 form the other pair. Pressing HDMI1 after HDMI2 leaves only HDMI1
            // shown, and a second press hides it.
            form.Press("btnWndHdmi2");
            form.Press("btnWndHdmi1");
            Assert.True(form.Get<WindowPanel>("panelHdmi1").Visible);
            Assert.False(form.Get<WindowPanel>("panelHdmi2").Visible);
            form.Press("btnWndHdmi1");
            Assert.False(form.Get<WindowPanel>("panelHdmi1").Visible);
        }

        [Theory]
        [InlineData(0, 0, "None")]
        [InlineData(1, 0, "East")]
        [InlineData(1, 1, "Southeast")]
        [InlineData(0, 1, "South")]
        [InlineData(-1, 1, "Southwest")]
        [InlineData(-1, 0, "West")]
        [InlineData(-1, -1, "Northwest")]
        [InlineData(0, -1, "North")]
        [InlineData(1, -1, "Northeast")]
        public void HoverPicksTheEdgeOrCornerUnderThePointer(int column, int row, string expected)
        {
            WindowPanel dvi1 = openMode2With("Dvi1");
            // The column of -1, 0 or 1 becomes an index of 0 to 2. For column 1, x is Width - 2,
            // which meets x >= Width - EdgeSize, so the direction is East. A coordinate of 1 is
            // within the 4-pixel edge, and the middle is inside neither edge.
            int x = new[] { 1, dvi1.Width / 2, dvi1.Width - 2 }[column + 1];
            int y = new[] { 1, dvi1.Height / 2, dvi1.Height - 2 }[row + 1];
            // With no button down, the move updates direction.
            Mouse(dvi1, "Move", MouseButtons.None, x, y);
            Assert.Equal(expected, dvi1.direction.ToString());
        }

        [Fact]
        public void DraggingTheMiddleMovesAndDraggingAnEdgeResizes()
        {
            WindowPanel dvi1 = openMode2With("Dvi1");
            Point start = dvi1.Location;
            Size size = dvi1.Size;
            // The pointer ends on the east edge, but a drag that began in the middle still moves.
            Drag(dvi1, size.Width / 2, size.Height / 2, size.Width / 2 - 2, 10);
            // The window moves by the whole drag of (Width/2 - 2, 10) and keeps its size.
            Assert.Equal(new Point(start.X + size.Width / 2 - 2, start.Y + 10), dvi1.Location);
            Assert.Equal(size, dvi1.Size);
            // The left box is updated to card pixels, twice the canvas Left.
            Assert.Equal((dvi1.Left * 2).ToString(), form.Get<TextBox>("tbLeft").Text);

            // Starting at Width - 2 is on the east edge, so dragging 40 to the right widens the
            // window by 40.
            Drag(dvi1, size.Width - 2, size.Height / 2, 40, 0);
            Assert.Equal(size.Width + 40, dvi1.Width);
            Assert.Equal(((size.Width + 40) * 2).ToString(), form.Get<TextBox>("tbWidth").Text);
        }

        [Fact]
        public void TheLocalWindowStaysWhereItIs()
        {
            WindowPanel local = openMode2With("Local");
            Point start = local.Location;
            // The test expects the Local window to ignore a drag from its middle, with its
            // position boxes disabled.
            Drag(local, local.Width / 2, local.Height / 2, 30, 30);
            Assert.Equal(start, local.Location);
            Assert.False(form.Get<TextBox>("tbLeft").Enabled);
        }

        [Fact]
        public void TypedCardPixelsPlaceTheSelectedWindow()
        {
            WindowPanel dvi1 = openMode2With("Dvi1");
            // Card values 600, 200, 800 and 400 halve to canvas bounds of 300, 100, 400 and 200.
            form.Get<TextBox>("tbLeft").Text = "600";
            form.Get<TextBox>("tbTop").Text = "200";
            form.Get<TextBox>("tbWidth").Text = "800";
            form.Get<TextBox>("tbHeight").Text = "400";
            Assert.Equal(new Rectangle(300, 100, 400, 200), dvi1.Bounds);
        }

        [Fact]
        public void FullScreenFillsTheCanvasAndHideAllHidesEveryWindow()
        {
            WindowPanel dvi1 = openMode2With("Dvi1");
            form.Press("btnWndHdmi1");
            WindowPanel hdmi1 = form.Get<WindowPanel>("panelHdmi1");
            form.Press("btnFullScreen");
            // Full screen gives the window shown last the whole canvas, 960x540, which is
            // 1920x1080 card pixels halved.
            Assert.Equal(new Rectangle(0, 0, 960, 540), hdmi1.Bounds);

            form.Press("btnHidePanel");
            Assert.False(dvi1.Visible);
            Assert.False(hdmi1.Visible);
        }
    }
}
