using System;
using System.Windows.Forms;

namespace VideoInSelect
{
    /// <summary>
    /// One video window on the canvas. While editable, hovering sets direction and the cursor
    /// from the edge or corner under the pointer, which MainForm reads to move or resize it.
    /// </summary>
    class WindowPanel : Panel
    {
        // How close to an edge, in canvas pixels, the pointer resizes instead of moving.
        private const int EdgeSize = 4;

        public bool editable { get; set; }
        public VideoInputType videoInputType { get; set; }
        public MouseDirection direction { get; private set; }

        public event Action<VideoInputType, bool> panelVisibleChange;

        public void setInput(VideoInputType type)
        {
            videoInputType = type;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (panelVisibleChange != null)
            {
                panelVisibleChange(videoInputType, Visible);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The direction holds while a button is down, so a drag keeps resizing the same way.
            if (e.Button == MouseButtons.None)
            {
                direction = editable ? getDirection(e.X, e.Y) : MouseDirection.None;
                Cursor = getCursor(direction);
            }
            base.OnMouseMove(e);
        }

        private MouseDirection getDirection(int x, int y)
        {
            bool west = x < EdgeSize;
            bool east = x >= Width - EdgeSize;
            bool north = y < EdgeSize;
            bool south = y >= Height - EdgeSize;
            if (north)
            {
                return west ? MouseDirection.Northwest : east ? MouseDirection.Northeast : MouseDirection.North;
            }
            if (south)
            {
                return west ? MouseDirection.Southwest : east ? MouseDirection.Southeast : MouseDirection.South;
            }
            return west ? MouseDirection.West : east ? MouseDirection.East : MouseDirection.None;
        }

        private static Cursor getCursor(MouseDirection direction)
        {
            switch (direction)
            {
                case MouseDirection.East:
                case MouseDirection.West:
                    return Cursors.SizeWE;
                case MouseDirection.North:
                case MouseDirection.South:
                    return Cursors.SizeNS;
                case MouseDirection.Northeast:
                case MouseDirection.Southwest:
                    return Cursors.SizeNESW;
                case MouseDirection.Northwest:
                case MouseDirection.Southeast:
                    return Cursors.SizeNWSE;
                default:
                    return Cursors.Default;
            }
        }
    }
}
